using System.ServiceModel;

namespace PrintService;

/// <summary>
/// Print takes the abstract PrintRequest, so PrintRequest lists its derived types as known types.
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
