// Stand-in for the printers and spooler (a device): each job becomes a file in spool/<printer>/.
namespace PrintService;

public class Printers(IConfiguration configuration)
{
    public string[] Names => configuration.GetSection("Printers").Get<string[]>() ?? [];

    public void Send(string printer, string data)
    {
        if (!Names.Contains(printer))
            throw new ArgumentException($"Unknown printer '{printer}'");
        var folder = Directory.CreateDirectory(Path.Combine("spool", printer)).FullName;
        File.WriteAllText(Path.Combine(folder, $"{Guid.NewGuid()}.txt"), data);
    }
}
