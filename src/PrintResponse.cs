/*
 * Returns an integer state and an optional error message per call.
 */
using System.Runtime.Serialization;

namespace PrintService;

[DataContract]
public class PrintResponse
{
    [DataMember]
    public int State { get; set; }

    [DataMember]
    public string? ErrorMessage { get; set; }

}
