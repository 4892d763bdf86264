/*
 * Runs the real web app on port 5187 and calls it through a WCF client channel, then checks the
 * files that jobs leave under spool/<printer>. The static field starts the server once for the
 * whole class, and each test empties the spool when it reads it through Printed.
 */
using System.ServiceModel;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace PrintService.Tests;

public class PrintServiceTests
{
    static readonly IPrintService Service = Start();

    static IPrintService Start()
    {
        // Removes jobs left by an earlier run so that counts start from zero.
        if (Directory.Exists("spool")) Directory.Delete("spool", true);
        var factory = new WebApplicationFactory<Program>();
        factory.UseKestrel(5187);
        factory.StartServer();
        return new ChannelFactory<IPrintService>(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:5187/PrintService.svc")).CreateChannel();
    }

    static string[] Printed(string printer)
    {
        var jobs = Directory.GetFiles(Path.Combine("spool", printer)).Select(File.ReadAllText).ToArray();
        // Deleting the whole spool after reading keeps one test's jobs out of the next test's
        // counts, and a printer with no jobs makes GetFiles throw.
        Directory.Delete("spool", true);
        return jobs;
    }

    [Fact]
    public void RawPrintSendsEveryStringOnceACopy()
    {
        Assert.Equal(0, Service.RawPrint(new RawPrintRequest { Printer = "Office", RawData = ["a", "b"], Copies = 2 }).State);
        // Two strings at two copies each give four files, and sorting removes the file order.
        Assert.Equal(["a", "a", "b", "b"], Printed("Office").Order());
    }

    [Fact]
    public void PrintUsesTheTemplatesEngineAndPrinter()
    {
        Service.Print(new PrintArticleRequest { Template = "Article" });
        // A RawPrintRequest passed to Print is accepted too, and the test expects the Article
        // template to render both with engine 2 onto Labels.
        Service.Print(new RawPrintRequest { Template = "Article" });
        Assert.Equal(2, Printed("Labels").Count(job => job.StartsWith("2\nArticle\n")));
    }

    [Fact]
    public void PrintArticlePrintsItsMembers()
    {
        Service.PrintArticle(new PrintArticleRequest { Template = "Article", ArticleNo = "A-7", Extra1 = "red" });
        Assert.Matches("ArticleNo=A-7\n(.*\n)*Extra1=red\n", Assert.Single(Printed("Labels")));
    }

    [Fact]
    public void PrintManualDeliveryInTakesTheTemplatesCopies()
    {
        Service.PrintManualDeliveryIn(new PrintManualDeliveryInRequest { Template = "DeliveryIn", DocumentNo = 42, BatchNo = "B9" });
        var jobs = Printed("Warehouse");
        // Three files come from the template's NumberOfCopies of 3, which overrides the request's
        // Copies.
        Assert.Equal(3, jobs.Length);
        Assert.Contains("DocumentNo=42\nBatchNo=B9\n", jobs[0]);
    }

    [Fact]
    public void PrintOrderTakesTheRequestsEngineAndPrinter()
    {
        Service.PrintOrder(new PrintOrderRequest { Template = "Order", PrintEngine = 5, Printer = "Office", DocumentNo = 9876543210 });
        Assert.StartsWith("5\nOrder\nDocumentNo=9876543210\n", Assert.Single(Printed("Office")));
    }

    [Fact]
    public void PrintFailsOnAnUnknownTemplateOrPrinter()
    {
        foreach (var (template, printer) in new[] { ("None", "Office"), ("Order", "None") })
        {
            var response = Service.Print(new PrintOrderRequest { Template = template, Printer = printer });
            Assert.Equal(1, response.State);
            // Both error messages quote the unknown name, so one check covers the template failure
            // and the printer failure.
            Assert.Contains("None", response.ErrorMessage);
        }
    }

    [Fact]
    public void GetTemplatesAndPrintersReturnTheSettings()
    {
        var templates = Service.GetTemplates();
        Assert.Equal(["DeliveryIn", "Article", "Order"], templates.Select(t => t.Code));
        Assert.Equal([3, null, null], templates.Select(t => t.NumberOfCopies));
        Assert.Equal([2, 1, 3], templates.Select(t => t.Jobtype));
        Assert.Equal(["Office", "Warehouse", "Labels"], Service.GetPrinters());
    }
}
