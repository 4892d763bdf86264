using System.Runtime.Serialization;

namespace PrintService;

/// <summary>
/// Abstract, so only the derived request types are ever sent or received.
/// </summary>
[DataContract]
public abstract class PrintRequest
{
    [DataMember]
    public int JobType { get; set; }

    [DataMember]
    public string Template { get; set; }

    [DataMember]
    public string Printer { get; set; }

    /// <summary>
    /// DataContractSerializer does not run constructors or initializers, so a missing Copies
    /// element deserializes as 0, not 1.
    /// </summary>
    [DataMember]
    public int Copies { get; set; } = 1;

    [DataMember]
    public string Username { get; set; }

    /// <summary>
    /// Null leaves the engine choice to the service.
    /// </summary>
    [DataMember]
    public int? PrintEngine { get; set; }

    [DataMember]
    public string? Extra1 { get; set; }

    [DataMember]
    public string? Extra2 { get; set; }

    [DataMember]
    public string? Extra3 { get; set; }

    [DataMember]
    public string? Extra4 { get; set; }

    [DataMember]
    public string? Extra5 { get; set; }

    [DataMember]
    public bool Design { get; set; }
}
