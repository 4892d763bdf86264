/*
 * Extends PrintRequest with a string array of raw print data.
 */
using System.Runtime.Serialization;

namespace PrintService;

[DataContract]
public class RawPrintRequest : PrintRequest
{
    [DataMember]
    public string[] RawData { get; set; }
}
