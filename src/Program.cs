/*
 * Hosts IPrintService as a SOAP endpoint at /PrintService.svc, with Printers and the service as
 * singletons.
 */
using PrintService;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<Printers>();
builder.Services.AddSingleton<IPrintService, PrintService.PrintService>();

var app = builder.Build();
app.UseSoapEndpoint<IPrintService>("/PrintService.svc", new SoapEncoderOptions());
app.Run();
