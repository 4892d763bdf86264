/*
 * Describes one template returned by GetTemplates: code, display name, engine type, job type,
 * optional default printer and optional copy count.
 */
using System.Runtime.Serialization;

namespace PrintService;

[DataContract]
public class Template
{
    [DataMember]
    public string Code { get; set; }

    [DataMember]
    public string DisplayName { get; set; }

    [DataMember]
    public int EngineType { get; set; }

    [DataMember]
    public int? NumberOfCopies { get; set; }

    [DataMember]
    public string? DefaultPrinter { get; set; }

    [DataMember]
    public int Jobtype { get; set; }

}
