/*
 * Calls a calculator-style WCF service through the generated proxy, mostly with raw Message
 * objects: it sends an integer array to Sum, prints and deserializes replies, writes one streamed
 * reply to an XML file and appends a buffered copy of another, catches a service fault, and lists
 * reply header names. Every call runs inside one OperationContextScope on the proxy's channel, and
 * the proxy is closed only after that scope ends.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.IO;
using System.Xml;

namespace ConsoleApplication1
{
    class Client
    {
        static void Main()
        {
            CalculatorClient.Service1Client client = new CalculatorClient.Service1Client();

            int[] numbers = new int[]{1,2,3,4,5};

            // The scope makes OperationContext.Current available, which the next step needs in
            // order to read the channel's message version.
            using (new OperationContextScope(client.InnerChannel))
            {
                // The array becomes the body, and the action must equal Sum's contract action so
                // the service dispatches the request to Sum.
                Message message = Message.CreateMessage(
                    OperationContext.Current.OutgoingMessageHeaders.MessageVersion,
                    "http://Microsoft.ServiceModel.Samples/IService1/Sum", numbers
                    );
                Message reply = client.Sum(message);
                Int32 x = reply.GetBody<Int32>();
                Console.WriteLine("Sum(1,2,3,4,5) = {0}", x);


                Message m1 = client.GetFirst();
                Console.WriteLine(m1.ToString());

                Message m2 = client.GetData();
                Console.WriteLine(m2.ToString());

                Person p = m2.GetBody<Person>();
                Console.WriteLine(p.name + "    " + p.age.ToString());


                Message m = client.GetDataStream();

                Console.WriteLine(m.ToString());
                FileStream fs = new FileStream("c:\\log.xml",FileMode.Create);
                XmlDictionaryWriter writer = XmlDictionaryWriter.CreateTextWriter(fs);
                // Writing consumes the message, so it cannot be read again afterwards.
                m.WriteMessage(writer);
                writer.Flush();
                fs.Close();

                try
                {
                    Message msg3 = client.GetDataFault();
                    Console.WriteLine(msg3.ToString());
                }
                catch (FaultException e)
                {
                    // Only FaultException is caught here; other exceptions propagate out of Main.
                    Console.WriteLine(e.ToString());

                }


                Console.WriteLine("=====================Demo5========================");
                Message msgBuffered = client.GetDataStream();
                // Buffering the message
                MessageBuffer buff = msgBuffered.CreateBufferedCopy(65536);
                // Append adds this copy after the earlier write instead of replacing it; the
                // buffered copy above accepts at most 65536 bytes.
                FileStream logStream= new FileStream("c:\\log.xml",FileMode.Append);
                buff.WriteMessage(logStream);
                logStream.Flush();
                logStream.Close();

                Console.WriteLine("=====================Demo6========================");
                Message msgData = client.GetData();
                Console.WriteLine(msgData.ToString());
                foreach(MessageHeaderInfo info in msgData.Headers) {
                    Console.WriteLine(info.Name);
                }
            }


            client.Close();

            // Wait for the user to terminate the client.
            Console.WriteLine();
            Console.WriteLine("Press <ENTER> to terminate client.");
            Console.ReadLine();
        }
    }
}
