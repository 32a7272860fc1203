// Stand-in for the invoicing portal's web service (GARRAVIK.asmx, namespace http://tempuri.org/), which these
// machines lack. Usage: dotnet WS_GARRAVIK.dll <documentos.json> --urls http://127.0.0.1:5080
using SoapCore;
using WS_GARRAVIK;

var builder = WebApplication.CreateBuilder(args[1..]);
builder.Services.AddSingleton(new PortalGARRAVIK(args[0]));
builder.Services.AddSoapCore();
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<PortalGARRAVIK>("/GARRAVIK.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();
