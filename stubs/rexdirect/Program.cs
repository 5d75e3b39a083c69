// Stand-in for the SOAP weather web service that welleria calls (namespace
// http://www.wxfeedhub.example/). It serves the two operations the program uses from its own small
// observations file (observations.csv: station, position and values):
//   getREXWXArchitectRealTimeTempDew(strIcao, strLat, strLont)  -> Table: temp, dew, press
//   getREXWXArchitectRealTimeSurfaceTempDew(strLat, strLont)     -> Table: temp, wnddir, wndspd
// answering by station, or else by the station nearest the position. Each DataSet goes back with
// its inline schema, as an ASMX service writes it.
//
// Usage: rexdirect [port]   (default 8089)
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

const string ns = "http://www.wxfeedhub.example/";
int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
var stations = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "observations.csv")).Skip(1)
    .Select(line => line.Split(','))
    .ToList();

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Prefixes.Add($"http://localhost:{port}/");
listener.Start();
Console.WriteLine($"rexdirect stand-in listening on http://127.0.0.1:{port}/");

while (true)
{
    HttpListenerContext context = listener.GetContext();
    try
    {
        // This stub reads every request as a SOAP body, whatever its path, method or SOAPAction
        // header, and picks the operation from the body's first element. An ASP.NET ASMX service
        // routes by SOAPAction and answers a plain GET with a help page; here an empty GET body
        // fails to parse and gets a fault.
        XElement call = XDocument.Load(context.Request.InputStream).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
        string Arg(string name) => (string)call.Element(XName.Get(name, ns));
        string[] station = stations.FirstOrDefault(s => s[0] == Arg("strIcao")) ?? Nearest(Arg("strLat"), Arg("strLont"));
        DataSet result = call.Name.LocalName switch
        {
            "getREXWXArchitectRealTimeTempDew" => Table(station, "temp", 3, "dew", 4, "press", 5),
            "getREXWXArchitectRealTimeSurfaceTempDew" => Table(station, "temp", 3, "wnddir", 6, "wndspd", 7),
            _ => throw new NotSupportedException(call.Name.LocalName),
        };
        Reply(context, 200, writer =>
        {
            writer.WriteStartElement(call.Name.LocalName + "Response", ns);
            writer.WriteStartElement(call.Name.LocalName + "Result", ns);
            ((IXmlSerializable)result).WriteXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        });
    }
    catch (Exception ex)
    {
        Reply(context, 500, writer =>
        {
            writer.WriteStartElement("soap", "Fault", "http://schemas.xmlsoap.org/soap/envelope/");
            writer.WriteElementString("faultcode", "soap:Server");
            writer.WriteElementString("faultstring", ex.Message);
            writer.WriteEndElement();
        });
    }
}

string[] Nearest(string lat, string lont)
{
    double y = double.Parse(lat, CultureInfo.InvariantCulture);
    double x = double.Parse(lont, CultureInfo.InvariantCulture);
    return stations.OrderBy(s => Math.Pow(double.Parse(s[1], CultureInfo.InvariantCulture) - y, 2)
        + Math.Pow((double.Parse(s[2], CultureInfo.InvariantCulture) - x) * Math.Cos(y * Math.PI / 180), 2)).First();
}

DataSet Table(string[] station, string a, int ia, string b, int ib, string c, int ic)
{
    var table = new DataTable("Table");
    table.Columns.Add(a, typeof(int));
    table.Columns.Add(b, typeof(int));
    table.Columns.Add(c, typeof(int));
    table.Rows.Add(int.Parse(station[ia]), int.Parse(station[ib]), int.Parse(station[ic]));
    var set = new DataSet("NewDataSet");
    set.Tables.Add(table);
    return set;
}

void Reply(HttpListenerContext context, int status, Action<XmlWriter> body)
{
    context.Response.StatusCode = status;
    context.Response.ContentType = "text/xml; charset=utf-8";
    using (var writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
    {
        writer.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
        writer.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
        body(writer);
        writer.WriteEndElement();
        writer.WriteEndElement();
    }
    context.Response.Close();
}
