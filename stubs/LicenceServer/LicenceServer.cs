// Stand-in for the licence web service at ActivateForm.serverURI, which can't be had here: a plain HTTP
// SOAP 1.1 responder for the 8 operations of ServiceSoap, on the 127.0.0.1 URL given on its command line.
// It prints a line for each request (the operation and its fields) and, as a licence server, always
// refuses: the bool operations answer false with a lastError, GetUpdatedInfo answers that there is no update.
using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;

static class LicenceServer
{
    static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace tempuri = "http://tempuri.org/";
    static readonly string[] askedFor = { "accountName", "computerName", "appInfo" };

    static void Main(string[] args)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(new Uri(args[0]).GetLeftPart(UriPartial.Authority) + "/");
        listener.Start();
        Console.WriteLine("listening on " + args[0]);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string operation = context.Request.Headers["SOAPAction"].Trim('"').Split('/').Last();
            XElement request = XDocument.Load(context.Request.InputStream).Descendants(tempuri + operation).First();
            Console.WriteLine(operation + string.Concat(request.Elements().Select(e => " " + e.Name.LocalName + "=" + e.Value)));

            XElement answer = new XElement(tempuri + (operation + "Response"));
            if (operation == "GetUpdatedInfo")
            {
                answer.Add(new XElement(tempuri + "GetUpdatedInfoResult", ""), new XElement(tempuri + "actionLevel", 0));
            }
            else
            {
                XElement asked = request.Elements().First(e => askedFor.Contains(e.Name.LocalName));
                answer.Add(new XElement(tempuri + (operation + "Result"), false),
                    new XElement(tempuri + "lastError", "The licence server refused " + operation + " for " + asked.Value));
            }

            context.Response.ContentType = "text/xml; charset=utf-8";
            new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body", answer))).Save(context.Response.OutputStream);
            context.Response.Close();
        }
    }
}
