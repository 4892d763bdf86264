/*
 * Extends PrintRequest with a single long document number data member.
 */
using System.Runtime.Serialization;

namespace PrintService;

[DataContract]
public class PrintOrderRequest : PrintRequest
{
    [DataMember]
    public long DocumentNo { get; set; }
}
