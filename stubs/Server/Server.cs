// The backend stand-in's host: Kestrel on 127.0.0.1, reached as an HTTP proxy; routes by path, ignores the host
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Backend
{
    /// <summary>
    /// A running backend. Start one with <see cref="Start"/>; point the clients at it with
    /// http_proxy=http://127.0.0.1:{Port}. Every request and event (SMS codes, new users, logins) is a line of <see cref="Log"/>.
    /// </summary>
    public class Server
    {
        public const string SessionCookie = "ASP.NET_SessionId";

        internal static readonly JsonSerializerOptions Json = new JsonSerializerOptions
        {
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };

        WebApplication app;
        readonly List<string> log = new List<string>();
        readonly Action<string> echo;
        internal readonly Store Store;

        /// <summary>The port it listens on, on 127.0.0.1.</summary>
        public int Port { get; private set; }

        /// <summary>The log lines so far (a copy).</summary>
        public IReadOnlyList<string> Log
        {
            get { lock (log) return log.ToList(); }
        }

        Server(Store store, Action<string> echo)
        {
            Store = store;
            this.echo = echo;
        }

        /// <summary>Starts a backend on 127.0.0.1:port (0: a free port), its data fresh from the seed file (default: seed.json beside the assembly).</summary>
        public static Server Start(int port = 0, string seedPath = null) => Start(port, seedPath, null);

        internal static Server Start(int port, string seedPath, Action<string> echo)
        {
            seedPath ??= Path.Combine(AppContext.BaseDirectory, "seed.json");
            var server = new Server(Store.Load(seedPath), echo);

            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            builder.Services.AddSingleton<IHostLifetime, QuietLifetime>();
            builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port));
            server.app = builder.Build();
            server.app.Run(server.Handle);
            server.app.StartAsync().GetAwaiter().GetResult();

            var address = server.app.Services.GetRequiredService<Microsoft.AspNetCore.Hosting.Server.IServer>()
                .Features.Get<IServerAddressesFeature>().Addresses.First();
            server.Port = new Uri(address).Port;
            return server;
        }

        /// <summary>Stops listening.</summary>
        public void Stop()
        {
            var a = app;
            app = null;
            if (a == null) return;
            a.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)a).Dispose();
        }

        internal void Write(string line)
        {
            lock (log) log.Add(line);
            echo?.Invoke(line);
        }

        async Task Handle(HttpContext ctx)
        {
            var req = ctx.Request;
            string form = null;
            Reply reply;
            try
            {
                var body = "";
                Params p;
                if (req.HasFormContentType)
                    p = new Params(req.Query, await req.ReadFormAsync());
                else
                {
                    if (req.ContentLength > 0 || req.Headers.TransferEncoding.Count > 0)
                        using (var r = new StreamReader(req.Body, Encoding.UTF8))
                            body = await r.ReadToEndAsync();
                    p = new Params(req.Query, null);
                }
                form = p.FormText;
                var path = req.Path.Value ?? "/";
                lock (Store.Lock)
                {
                    if (path.StartsWith("/1/", StringComparison.Ordinal))
                        reply = CloudApi.Handle(this, req.Method, path, body);
                    else
                        reply = AppApi.Handle(this, ctx, path, p);
                }
            }
            catch (Exception e)
            {
                reply = Reply.Text(500, e.GetType().Name + ": " + e.Message);
            }

            Write($"{req.Method} {req.Host}{req.Path}{Mask(req.QueryString.Value)}{(form != null ? " " + Mask("?" + form).Substring(1) : "")} -> {reply.Status}{(reply.Note != null ? " " + reply.Note : "")}");
            foreach (var e in reply.Events) Write(e);

            ctx.Response.StatusCode = reply.Status;
            ctx.Response.ContentType = reply.ContentType;
            if (reply.Cookie != null)
                ctx.Response.Headers.Append("Set-Cookie", reply.Cookie);
            await ctx.Response.Body.WriteAsync(reply.Body);
        }

        /// <summary>The query as read: decoded, the values of password and token hidden.</summary>
        static string Mask(string query)
        {
            if (string.IsNullOrEmpty(query)) return query ?? "";
            var parts = query.Substring(1).Split('&');
            for (int i = 0; i < parts.Length; i++)
            {
                var eq = parts[i].IndexOf('=');
                var key = eq < 0 ? parts[i] : parts[i].Substring(0, eq);
                if (eq >= 0 && (key.Equals("password", StringComparison.OrdinalIgnoreCase) || key.Equals("token", StringComparison.OrdinalIgnoreCase)))
                    parts[i] = key + "=***";
                else
                    parts[i] = WebUtility.UrlDecode(parts[i]);
            }
            return query[0] + string.Join("&", parts);
        }

        /// <summary>No console hooks: the in-process server stops only by Stop(); Program handles signals itself.</summary>
        class QuietLifetime : IHostLifetime
        {
            public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;
            public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
        }
    }

    /// <summary>Request parameters: the query, then a posted form (url-encoded or multipart, with its files); names case-insensitive, as ASP.NET reads them.</summary>
    class Params
    {
        readonly IQueryCollection query;
        readonly IFormCollection form;
        /// <summary>The form's text fields as a query string (files left out), for the log; null without a form.</summary>
        public readonly string FormText;

        public Params(IQueryCollection query, IFormCollection form)
        {
            this.query = query;
            this.form = form;
            if (form != null && form.Count > 0)
                FormText = string.Join("&", form.Select(f => f.Key + "=" + Uri.EscapeDataString(f.Value.ToString())));
        }

        /// <summary>The posted files, in the order sent (none without a multipart form).</summary>
        public IFormFileCollection Files => form?.Files ?? new FormFileCollection();

        public string this[string name]
        {
            get
            {
                if (query.TryGetValue(name, out var v)) return v.ToString();
                return form != null && form.TryGetValue(name, out var f) ? f.ToString() : null;
            }
        }

        public int Int(string name, int fallback) =>
            int.TryParse(this[name], out var n) && n > 0 ? n : fallback;
    }

    /// <summary>An answer: status, body, content type, an optional cookie, and log lines about what it did.</summary>
    class Reply
    {
        public int Status = 200;
        public byte[] Body = Array.Empty<byte>();
        public string ContentType = "application/json; charset=utf-8";
        public string Cookie;
        public string Note;
        public readonly List<string> Events = new List<string>();

        public static Reply JsonBody(int status, JsonNode json, string note = null) =>
            new Reply { Status = status, Body = Encoding.UTF8.GetBytes(json.ToJsonString(Server.Json)), Note = note };

        public static Reply Text(int status, string text) =>
            new Reply { Status = status, Body = Encoding.UTF8.GetBytes(text), ContentType = "text/plain; charset=utf-8", Note = text };

        public Reply Event(string line)
        {
            Events.Add(line);
            return this;
        }
    }
}
