// Stand-in for the template print engines (a renderer): renders a request as text.
namespace PrintService;

public static class PrintEngine
{
    public static string Render(int engine, Template template, PrintRequest req) =>
        string.Join("\n", new[] { $"{engine}", template.Code }
            .Concat(req.GetType().GetProperties().Select(p => $"{p.Name}={p.GetValue(req)}")));
}
