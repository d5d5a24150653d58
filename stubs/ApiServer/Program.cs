// Stand-in for the app's backend (the server behind https://app.example/api/... and /upload/file),
// which cannot be had: an HTTPS server on 127.0.0.1 with a self-made certificate, keeping all state in memory.
// The pictures it hands out are served over plain HTTP on a second port of 127.0.0.1, as from a CDN that any
// HttpClient on this machine reaches; the seed's pictures are a blank placeholder.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace ApiServer
{
	/// <summary>A running server: its port, its certificate (trust only this one) and its state.</summary>
	public sealed class ApiServerHost : IDisposable, IAsyncDisposable
	{
		/// <summary>The app's API host names; the certificate covers them, localhost and 127.0.0.1.</summary>
		public static readonly string[] HostNames = { "app.example", "preapp.example", "testapp.example", "localapi.example" };

		readonly WebApplication _app;
		public int Port { get; }
		public X509Certificate2 Certificate { get; }
		public Store Store { get; }

		ApiServerHost(WebApplication app, int port, X509Certificate2 cert, Store store)
		{
			_app = app; Port = port; Certificate = cert; Store = store;
		}

		/// <summary>Starts on 127.0.0.1:port (0 = any free port) with a new certificate and a freshly seeded store.</summary>
		public static async Task<ApiServerHost> StartAsync(int port = 0)
		{
			var cert = MakeCertificate();
			// Seeded once the pictures' port is known; nothing can call before StartAsync returns the ports.
			Store store = null;
			var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
			builder.Logging.SetMinimumLevel(LogLevel.Warning);
			builder.WebHost.ConfigureKestrel(k =>
			{
				k.Listen(IPAddress.Loopback, port, l => l.UseHttps(cert));
				k.Listen(IPAddress.Loopback, 0);
			});
			var app = builder.Build();
			app.MapPost("/api/{**name}", (RequestDelegate)(h => Api.Handle(h, store, (string)h.GetRouteValue("name"))));
			app.MapPost("/upload/file", (RequestDelegate)(h => Uploads.Post(h, store)));
			app.MapGet("/upload/{id}", (RequestDelegate)(h => Uploads.Get(h, store, (string)h.GetRouteValue("id"))));
			app.MapGet("/static/{**path}", (RequestDelegate)Uploads.Placeholder);
			await app.StartAsync();
			var addresses = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses;
			store = Store.Load(addresses.First(a => a.StartsWith("http://")));
			return new ApiServerHost(app, new Uri(addresses.First(a => a.StartsWith("https://"))).Port, cert, store);
		}

		public Task StopAsync() => _app.StopAsync();
		public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();
		public async ValueTask DisposeAsync() { await _app.DisposeAsync(); }
		public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();

		static X509Certificate2 MakeCertificate()
		{
			using var rsa = RSA.Create(2048);
			var req = new CertificateRequest("CN=app.example", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			var san = new SubjectAlternativeNameBuilder();
			foreach (var name in HostNames) san.AddDnsName(name);
			san.AddDnsName("localhost");
			san.AddIpAddress(IPAddress.Loopback);
			req.CertificateExtensions.Add(san.Build());
			req.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, false));
			req.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, false));
			req.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
			using var made = req.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
			return X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
		}
	}

	public static class Program
	{
		/// <summary>
		/// dotnet run --project stubs/ApiServer [port]: port from the argument, else APISERVER_PORT, else 5443.
		/// APISERVER_CERT, if set, names a file that gets the certificate (PEM) for a client to trust.
		/// </summary>
		public static async Task Main(string[] args)
		{
			int port;
			if (args.Length == 0 || !int.TryParse(args[0], out port))
				port = int.TryParse(Environment.GetEnvironmentVariable("APISERVER_PORT"), out port) ? port : 5443;
			await using var host = await ApiServerHost.StartAsync(port);
			var certFile = Environment.GetEnvironmentVariable("APISERVER_CERT");
			if (!string.IsNullOrEmpty(certFile)) File.WriteAllText(certFile, host.Certificate.ExportCertificatePem());
			Console.WriteLine($"ApiServer on https://127.0.0.1:{host.Port} (certificate {host.Certificate.Thumbprint}); Ctrl+C stops it.");
			await host.WaitForShutdownAsync();
		}
	}
}
