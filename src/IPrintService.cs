using System.ServiceModel;

namespace PrintService;

/// <summary>
/// Every operation takes one concrete request type, so no abstract PrintRequest parameter needs
/// known-type registration.
/// </summary>
[ServiceContract]
public interface IPrintService
{
    [OperationContract]
    PrintResponse RawPrint(RawPrintRequest req);

    [OperationContract]
    PrintResponse Print(PrintRequest req);

    [OperationContract]
    PrintResponse PrintArticle(PrintArticleRequest req);

    [OperationContract]
    PrintResponse PrintManualDeliveryIn(PrintManualDeliveryInRequest req);

    [OperationContract]
    PrintResponse PrintOrder(PrintOrderRequest req);

    [OperationContract]
    Template[] GetTemplates();

    [OperationContract]
    string[] GetPrinters();
}
