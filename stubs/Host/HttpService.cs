// Stands in for the phone's IHttpService (PrivaRel.Droid Services/HttpService.cs) and for the phone's DNS: an HttpClient
// that connects requests for the app's API host names to the stand-in server on 127.0.0.1 at the port of the
// setting, and trusts only that server's certificate. The app's https URLs stay as they are.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using ApiServer;
using PrivaRel.Core;
using PrivaRel.Core.Services;

namespace PrivaRel.Host
{
    public class HostHttpService : AbstractHttpService
    {
        private readonly HttpClient _client;
        private int _inFlight;

        /// <summary>Requests under way, so that the host can wait until the app is quiet.</summary>
        public int InFlight => _inFlight;

        public HostHttpService(int serverPort, X509Certificate2 serverCertificate)
        {
            var handler = new SocketsHttpHandler
            {
                ConnectCallback = async (context, token) =>
                {
                    var socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
                    var endPoint = ApiServerHost.HostNames.Contains(context.DnsEndPoint.Host)
                        ? new IPEndPoint(IPAddress.Loopback, serverPort)
                        : (EndPoint)context.DnsEndPoint;
                    await socket.ConnectAsync(endPoint, token);
                    return new NetworkStream(socket, true);
                },
                SslOptions = new SslClientAuthenticationOptions
                {
                    RemoteCertificateValidationCallback = (sender, certificate, chain, errors) =>
                        certificate != null && certificate.GetCertHashString() == serverCertificate.GetCertHashString()
                }
            };
            _client = new HttpClient(handler) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
        }

        public override async Task<string> RequestString(string requestUriString, HttpService.ParamCollection postParams, RequestOptions requestOptions, Action<ResponseMessage> response)
        {
            requestOptions = requestOptions ?? RequestOptions.Default;
            var request = new HttpRequestMessage(new HttpMethod(requestOptions.Method), requestUriString);
            foreach (var key in requestOptions.Headers.AllKeys)
                request.Headers.TryAddWithoutValidation(key, requestOptions.Headers[key]);
            if (postParams != null && requestOptions.Method != "GET")
                request.Content = new FormUrlEncodedContent(postParams.Select(p => new KeyValuePair<string, string>(p.Key, p.Value ?? "")));

            // The long poll (LongPollingCenter) waits at the server for news: it is not work under way.
            var counted = !requestUriString.EndsWith("/common/longpolling");
            if (counted)
                System.Threading.Interlocked.Increment(ref _inFlight);
            try
            {
                using (var cancel = new System.Threading.CancellationTokenSource(requestOptions.Timeout))
                using (var message = await _client.SendAsync(request, cancel.Token))
                {
                    var result = new ResponseMessage { StatusCode = message.StatusCode, ReasonPhrase = message.ReasonPhrase };
                    response?.Invoke(result);
                    return await message.Content.ReadAsStringAsync();
                }
            }
            finally
            {
                if (counted)
                    System.Threading.Interlocked.Decrement(ref _inFlight);
            }
        }

        public override async Task<string> Upload(string url, string filePath, Stream stream, string mineType, string fileName = null, Action<int> progressCallback = null)
        {
            stream = stream ?? File.OpenRead(filePath);
            var file = new StreamContent(stream);
            file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mineType ?? "application/octet-stream");
            var content = new MultipartFormDataContent { { file, "file", fileName ?? Path.GetFileName(filePath ?? "file") } };
            System.Threading.Interlocked.Increment(ref _inFlight);
            try
            {
                using (var message = await _client.PostAsync(url, content))
                {
                    progressCallback?.Invoke(100);
                    return await message.Content.ReadAsStringAsync();
                }
            }
            finally
            {
                System.Threading.Interlocked.Decrement(ref _inFlight);
            }
        }
    }
}
