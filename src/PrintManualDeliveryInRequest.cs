/*
 * Extends PrintRequest with a long document number and string batch number.
 */
using System.Runtime.Serialization;

namespace PrintService;

[DataContract]
public class PrintManualDeliveryInRequest : PrintRequest
{
    [DataMember]
    public long DocumentNo { get; set; }

    [DataMember]
    public string BatchNo { get; set; }
}
