// Stand-in for http://ip.jsontest.com/, unreachable here: answers each request with the
// caller's address as JSON, on the port of the first argument (default 8080).
using System.Net;
using System.Text;

var listener = new HttpListener();
listener.Prefixes.Add($"http://+:{(args.Length > 0 ? args[0] : "8080")}/");
listener.Start();
while (true)
{
    var context = listener.GetContext();
    context.Response.Close(Encoding.UTF8.GetBytes($"{{\"ip\": \"{context.Request.RemoteEndPoint.Address}\"}}"), false);
}
