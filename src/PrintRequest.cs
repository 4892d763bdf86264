/*
 * Holds the contract fields that all derived print requests share: job type, template, printer,
 * copy count, user name, optional engine, five optional extras and a design flag.
 */
using System.Runtime.Serialization;

namespace PrintService;

/// <summary>
/// Each derived request needs its own KnownType entry here to deserialize where a PrintRequest
/// parameter is declared.
/// </summary>
[DataContract]
[KnownType(typeof(PrintArticleRequest))]
[KnownType(typeof(PrintManualDeliveryInRequest))]
[KnownType(typeof(PrintOrderRequest))]
[KnownType(typeof(RawPrintRequest))]
public abstract class PrintRequest
{
    [DataMember]
    public int JobType { get; set; }

    [DataMember]
    public string Template { get; set; }

    [DataMember]
    public string Printer { get; set; }

    /// <summary>
    /// DataContractSerializer runs no constructors or initializers, so SetDefaults gives a missing
    /// Copies element 1.
    /// </summary>
    [DataMember]
    public int Copies { get; set; } = 1;

    [DataMember]
    public string Username { get; set; }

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

    /// <summary>
    /// OnDeserializing runs before members are read, so a Copies value sent in the message replaces
    /// this 1.
    /// </summary>
    [OnDeserializing]
    void SetDefaults(StreamingContext context) => Copies = 1;
}
