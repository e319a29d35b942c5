// Stand-in for the customer's ERPocket SOAP web service, on loopback:
//   dotnet run --project stubs/ERPocketWebService -- --urls http://127.0.0.1:8083
// Options: --InterfaceVersion N (default 6), --DataFile path (default data.json beside it).
using System;
using System.IO;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SoapCore;

namespace ERPocketWebService
{
    public static class Program
    {
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            string dataFile = builder.Configuration["DataFile"] ?? Path.Combine(AppContext.BaseDirectory, "data.json");
            var data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
            int interfaceVersion = builder.Configuration.GetValue("InterfaceVersion", 6);
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<IWebServiceERPocket>(new WebServiceERPocket(data, interfaceVersion));
            var app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<IWebServiceERPocket>("/ERPocketWebService/WebServiceERPocket.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            return app;
        }

        public static void Main(string[] args)
        {
            Build(args).Run();
        }
    }
}
