// A small working stand-in for the WcfServiceLibrary1 service, another program that the client calls:
// it answers the client's SOAP 1.2 messages over HTTP at the address the client calls.
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WcfServiceLibrary1
{
    class Service1
    {
        const string Address = "http://localhost:8733/Design_Time_Addresses/WcfServiceLibrary1/Service1/";
        const string ActionPrefix = "http://Microsoft.ServiceModel.Samples/IService1/";
        static readonly XNamespace Namespace = "http://Microsoft.ServiceModel.Samples";
        static readonly string PersonFile = Path.Combine(AppContext.BaseDirectory, "Person.xml");

        static void Main()
        {
            MessageEncoder encoder = new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8)
                .CreateMessageEncoderFactory().Encoder;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Address);
            listener.Start();
            Console.WriteLine("Service1 listening at {0}", Address);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Message request = encoder.ReadMessage(context.Request.InputStream, int.MaxValue, context.Request.ContentType);
                Message reply = Reply(request, request.Headers.Action.Substring(ActionPrefix.Length));
                reply.Headers.RelatesTo = request.Headers.MessageId;
                context.Response.StatusCode = reply.IsFault ? 500 : 200;
                context.Response.ContentType = encoder.ContentType;
                encoder.WriteMessage(reply, context.Response.OutputStream);
                context.Response.Close();
            }
        }

        static Message Reply(Message request, string operation)
        {
            MessageVersion version = request.Version;
            string action = request.Headers.Action + "Response";
            switch (operation)
            {
                case "Sum":
                    int sum = 0;
                    foreach (int n in request.GetBody<int[]>())
                    {
                        sum += n;
                    }
                    return Message.CreateMessage(version, action, sum);
                case "GetData":
                    return Message.CreateMessage(version, action, ReadPerson());
                case "GetFirst":
                    return Message.CreateMessage(version, action, ReadPerson().name);
                case "GetDataStream":
                    return Message.CreateMessage(version, action, XmlReader.Create(PersonFile));
                case "GetDataFault":
                    return Message.CreateMessage(version, new FaultCode("Sender"), "GetDataFault always answers with a fault", action);
            }
            XElement body = (XElement)XNode.ReadFrom(request.GetReaderAtBodyContents());
            double n1 = (double)body.Element(Namespace + "n1"), n2 = (double)body.Element(Namespace + "n2");
            double result = operation == "Add" ? n1 + n2 : operation == "Subtract" ? n1 - n2 : operation == "Multiply" ? n1 * n2 : n1 / n2;
            XElement response = new XElement(Namespace + operation + "Response", new XElement(Namespace + operation + "Result", result));
            return Message.CreateMessage(version, action, response.CreateReader());
        }

        static Person ReadPerson()
        {
            using (FileStream stream = File.OpenRead(PersonFile))
            {
                return (Person)new DataContractSerializer(typeof(Person)).ReadObject(stream);
            }
        }
    }
}
