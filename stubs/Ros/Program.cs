// Stand-in for Revenue's ROS web service: a small HTTP server on 127.0.0.1 that replaces the
// Form11/Calculate SOAP service and the internet sites that the return window probes. It computes
// no tax: its answer carries the return's own figures back, read from the request it receives,
// in the calculation elements that the main program stores (processXmlFileToDatabase).
//
// Start:
//   dotnet stubs/Ros/bin/Debug/net10.0/RosStub.dll --port 8019
//
// The program reaches it in two ways:
//   - the setting ROS Server URL (PTaxSettings.ROSServer) set to http://127.0.0.1:PORT/service:
//     POST .../Form11/Calculate is answered with the calculation, or with a SOAP Fault when the
//     request holds no readable Form11 (the program then shows its validation-error report);
//   - http_proxy=http://127.0.0.1:PORT in the program's environment: Mono's WebRequest sends every
//     request but those to 127.0.0.1 through it, so the probe's GET of a fixed site
//     (IsConnectionAvailable) is answered here with 200 OK and never leaves the machine.
// Answers are sent with status 200, as the program reads only successful answers.
//
// Prints one line when it listens; stops on SIGTERM or Ctrl+C.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Xml.Linq;

int port = 8019;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
    else { Console.Error.WriteLine($"unknown argument {args[i]}"); return 2; }
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
var stop = new ManualResetEventSlim();
using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); });
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
new Thread(() =>
{
    while (!stop.IsSet)
    {
        TcpClient client;
        try { client = listener.AcceptTcpClient(); } catch { break; }
        new Thread(() => Ros.Serve(client)) { IsBackground = true }.Start();
    }
}) { IsBackground = true }.Start();
Console.WriteLine($"ROS stand-in listening on 127.0.0.1:{port}");
stop.Wait();
listener.Stop();
return 0;

static class Ros
{
    static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

    /// <summary>One HTTP/1.1 exchange a connection (the answer closes it).</summary>
    public static void Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            try
            {
                string[] head = ReadHead(stream);
                if (head.Length == 0) return;
                string[] line = head[0].Split(' ');
                var headers = head.Skip(1).Where(h => h.Contains(':'))
                    .ToDictionary(h => h[..h.IndexOf(':')].Trim().ToLowerInvariant(), h => h[(h.IndexOf(':') + 1)..].Trim());
                // A request through the proxy names the whole address; a direct one only the path.
                string path = Uri.TryCreate(line[1], UriKind.Absolute, out Uri uri) ? uri.AbsolutePath : line[1];
                byte[] body = Array.Empty<byte>();
                if (headers.TryGetValue("content-length", out string length))
                {
                    if (headers.TryGetValue("expect", out string expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                    body = ReadBody(stream, int.Parse(length));
                }
                if (line[0] == "POST" && path.EndsWith("/Form11/Calculate", StringComparison.OrdinalIgnoreCase))
                    Answer(stream, "200 OK", "text/xml; charset=utf-8", Calculate(Encoding.UTF8.GetString(body)));
                else if (line[0] == "GET")
                    Answer(stream, "200 OK", "text/plain; charset=utf-8", "ROS stand-in\n");
                else
                    Answer(stream, "404 Not Found", "text/plain; charset=utf-8", "");
            }
            catch (Exception e) { Console.Error.WriteLine("request failed: " + e.Message); }
        }
    }

    /// <summary>
    /// The calculation answer: a SummaryCalculation with the return's PPS number, name and period,
    /// and the return's own figures carried back unchanged (summed where the return lists several):
    /// gross pay of the employments (Emoluments) and net rent (RentalIncome), self and spouse, the
    /// tax the employers deducted (PaidPAYE) and the personal tax credit the return claims.
    /// </summary>
    public static string Calculate(string request)
    {
        XElement form;
        try
        {
            form = XDocument.Parse(request).Descendants().FirstOrDefault(e => e.Name.LocalName == "Form11");
        }
        catch (System.Xml.XmlException e)
        {
            return Fault("The return is not well-formed XML: " + e.Message);
        }
        if (form == null)
            return Fault("The request holds no Form11 return.");

        XNamespace ns = form.Name.Namespace;
        XElement details = Child(Child(form, "Personal"), "Details");
        XElement rental = Child(form, "Rental");
        var employments = Child(form, "Paye")?.Elements().Where(e => e.Name.LocalName == "Employments").ToList() ?? new List<XElement>();
        bool Spouse(XElement e) => Value(e, "indicatorselforspouse") == "true";
        decimal? Rent(string who) => Sum(new[] { rental }, "nettotalrent" + who) ?? Sum(rental?.Descendants(), "netrent" + who);

        var summary = new XElement(ns + "SummaryCalculation",
            new XAttribute("ppsnself", Value(details, "ppsnself")),
            new XAttribute("name", (Value(details, "firstname") + " " + Value(details, "surname")).Trim()),
            new XAttribute("date", DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)),
            new XAttribute("currency", Value(form, "currency")),
            new XAttribute("periodstart", Value(form, "periodstart")),
            new XAttribute("periodend", Value(form, "periodend")),
            new XElement(ns + "Income",
                Figures(ns + "Emoluments", Sum(employments.Where(e => !Spouse(e)), "amtit"), Sum(employments.Where(Spouse), "amtit")),
                Figures(ns + "RentalIncome", Rent("self"), Rent("spouse"))),
            new XElement(ns + "CreditsReliefs",
                Figures(ns + "PersonalTaxCredit", Sum(Child(form, "Allowances")?.Elements().Where(e => e.Name.LocalName == "PersonalTaxCredit"), "amount"), null)),
            Figures(ns + "PaidPAYE", Sum(employments, "totalpayededucted"), null));

        return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
            new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", Env.NamespaceName),
                new XElement(Env + "Body",
                    new XElement(ns + "Form11Calculation", new XAttribute(XNamespace.Xmlns + "ns2", ns.NamespaceName), summary)));
    }

    static XElement Child(XElement parent, string name) => parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
    static string Value(XElement e, string attr) => e?.Attributes().FirstOrDefault(a => a.Name.LocalName == attr)?.Value.Trim() ?? "";

    /// <summary>The sum of the attribute over the elements that give it as a number; null when none does.</summary>
    static decimal? Sum(IEnumerable<XElement> elements, string attr)
    {
        decimal? sum = null;
        foreach (XElement e in elements ?? Enumerable.Empty<XElement>())
            if (decimal.TryParse(Value(e, attr), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal figure))
                sum = (sum ?? 0) + figure;
        return sum;
    }

    /// <summary>An element with the figures as its amount and spouse attributes; null when it has none.</summary>
    static XElement Figures(XName name, decimal? amount, decimal? spouse) =>
        amount == null && spouse == null ? null
            : new XElement(name, amount == null ? null : new XAttribute("amount", amount), spouse == null ? null : new XAttribute("spouse", spouse));

    static string Fault(string message) =>
        "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
        new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", Env.NamespaceName),
            new XElement(Env + "Body",
                new XElement(Env + "Fault",
                    new XElement("faultcode", "SOAP-ENV:Client"),
                    new XElement("faultstring", message)))).ToString();

    static string[] ReadHead(NetworkStream stream)
    {
        var bytes = new List<byte>();
        while (bytes.Count < 4 || bytes[^4] != '\r' || bytes[^3] != '\n' || bytes[^2] != '\r' || bytes[^1] != '\n')
        {
            int b = stream.ReadByte();
            if (b < 0) return bytes.Count == 0 ? Array.Empty<string>() : throw new IOException("request cut short");
            bytes.Add((byte)b);
        }
        return Encoding.ASCII.GetString(bytes.ToArray()).Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
    }

    static byte[] ReadBody(NetworkStream stream, int length)
    {
        var body = new byte[length];
        for (int read = 0, n; read < length; read += n)
            if ((n = stream.Read(body, read, length - read)) == 0) throw new IOException("body cut short");
        return body;
    }

    static void Answer(NetworkStream stream, string status, string type, string text)
    {
        byte[] body = Encoding.UTF8.GetBytes(text);
        Write(stream, $"HTTP/1.1 {status}\r\nContent-Type: {type}\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n");
        stream.Write(body);
    }

    static void Write(NetworkStream stream, string text) => stream.Write(Encoding.ASCII.GetBytes(text));
}
