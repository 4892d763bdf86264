/*
 * Answers the print operations: raw data goes straight to a printer, while other requests are
 * rendered through the template whose code they name. Every operation runs through Run, so errors
 * come back as a response with State 1 and the message instead of being thrown.
 */
namespace PrintService;

/// <summary>
/// Prints each request through its template onto the printers of the settings.
/// </summary>
public class PrintService(IConfiguration configuration, Printers printers) : IPrintService
{
    public PrintResponse RawPrint(RawPrintRequest req) => Run(() =>
    {
        foreach (var data in req.RawData)
            for (var i = 0; i < req.Copies; i++)
                printers.Send(req.Printer, data);
    });

    public PrintResponse Print(PrintRequest req) => Run(() =>
    {
        // If two templates share a code, the first one in configuration order wins.
        var template = GetTemplates().FirstOrDefault(t => t.Code == req.Template)
            ?? throw new ArgumentException($"Unknown template '{req.Template}'");
        var document = PrintEngine.Render(req.PrintEngine ?? template.EngineType, template, req);
        // The template's NumberOfCopies, when set, overrides the request's Copies, and a count of
        // zero or less prints nothing.
        for (var i = 0; i < (template.NumberOfCopies ?? req.Copies); i++)
            printers.Send(req.Printer ?? template.DefaultPrinter, document);
    });

    public PrintResponse PrintArticle(PrintArticleRequest req) => Print(req);

    public PrintResponse PrintManualDeliveryIn(PrintManualDeliveryInRequest req) => Print(req);

    public PrintResponse PrintOrder(PrintOrderRequest req) => Print(req);

    public Template[] GetTemplates() => configuration.GetSection("Templates").Get<Template[]>() ?? [];

    public string[] GetPrinters() => printers.Names;

    static PrintResponse Run(Action print)
    {
        try { print(); return new PrintResponse(); }
        catch (Exception e) { return new PrintResponse { State = 1, ErrorMessage = e.Message }; }
    }
}
