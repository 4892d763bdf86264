/*
 * Adds an article number to the fields shared by PrintRequest.
 */
using System.Runtime.Serialization;

namespace PrintService;

[DataContract]
public class PrintArticleRequest : PrintRequest
{
    [DataMember]
    public string ArticleNo { get; set; }
}
