using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using ConsoleApplication1.CalculatorClient;
using Xunit;

namespace ConsoleApplication1.Tests
{
    // Starts the Service1 stand-in once, then runs the client's own Main once in a fresh folder.
    public class ClientRun
    {
        public readonly string Output;
        public readonly string Log;
        public readonly Person Person = new Person();

        public ClientRun()
        {
            new Thread(() => typeof(WcfServiceLibrary1.Person).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true }.Start();
            // Polls up to 100 times, 100 ms apart, for about 10 seconds in all. If the port never
            // opens, the loop just ends and the client run goes ahead.
            for (int tries = 0; tries < 100; tries++)
            {
                try
                {
                    new TcpClient("localhost", 8733).Dispose();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // The expected values are read from the file directly, not through the service. Child
            // elements are looked up in the root element's namespace.
            XElement person = XElement.Load(Path.Combine(AppContext.BaseDirectory, "Person.xml"));
            Person.name = (string)person.Element(person.Name.Namespace + "name");
            Person.age = (int)person.Element(person.Name.Namespace + "age");

            string folder = Directory.CreateTempSubdirectory().FullName;
            Environment.CurrentDirectory = folder;
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // One empty input line, so a single Console.ReadLine in the client returns at once
            // instead of waiting.
            Console.SetIn(new StringReader(Environment.NewLine));
            try
            {
                typeof(Service1Client).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                Console.SetOut(console);
            }
            Output = output.ToString();
            // On Windows the second path is rooted, so Path.Combine returns c:\log.xml itself.
            // Elsewhere the name is relative and names a file inside the temp folder, which is
            // also the current directory.
            Log = File.ReadAllText(Path.Combine(folder, "c:\\log.xml"));
        }

        // The printed text between two markers.
        public string Between(string from, string to)
        {
            // Returns the text from the first occurrence of from, marker included, up to the next
            // to after it, or to the end if to is missing. For Output "aXbYc", Between("X", "Y")
            // gives "Xb".
            int start = Output.IndexOf(from);
            Assert.True(start >= 0, from + " not printed");
            int end = Output.IndexOf(to, start);
            return Output.Substring(start, (end < 0 ? Output.Length : end) - start);
        }
    }

    public class ClientTests : IClassFixture<ClientRun>
    {
        readonly ClientRun run;

        public ClientTests(ClientRun run)
        {
            this.run = run;
        }

        [Fact]
        public void SumRepliesWithTheSumOfTheArray()
        {
            Assert.Contains("Sum(1,2,3,4,5) = 15", run.Output);
        }

        [Fact]
        public void GetFirstReplyHoldsThePersonsName()
        {
            Assert.Contains(run.Person.name, run.Between("GetFirstResponse", "</s:Envelope>"));
        }

        [Fact]
        public void GetDataBodyIsReadAsPerson()
        {
            Assert.Contains(run.Person.name + "    " + run.Person.age + Environment.NewLine, run.Output);
        }

        [Fact]
        public void GetDataStreamReplyIsWrittenToTheLog()
        {
            Assert.StartsWith("<s:Envelope", run.Log);
            string first = run.Log.Substring(0, run.Log.IndexOf("</s:Envelope>"));
            Assert.Contains("GetDataStreamResponse", first);
            Assert.Contains("<name>" + run.Person.name + "</name>", first);
        }

        [Fact]
        public void Demo5AppendsABufferedCopyToTheSameLog()
        {
            // Three pieces means exactly two closing tags, so two envelopes plus trailing text;
            // piece 1 is the second envelope.
            string[] replies = run.Log.Split("</s:Envelope>");
            Assert.Equal(3, replies.Length);
            Assert.Contains("GetDataStreamResponse", replies[1]);
            Assert.Contains("<name>" + run.Person.name + "</name>", replies[1]);
        }

        [Fact]
        public void GetDataFaultShowsTheFault()
        {
            string fault = run.Between("GetDataFaultResponse", "Demo5");
            Assert.Contains("<s:Fault>", fault);
            Assert.Contains("GetDataFault always answers with a fault", fault);
        }

        [Fact]
        public void Demo6PrintsTheHeaderNames()
        {
            string lines = "</s:Envelope>" + Environment.NewLine + "Action" + Environment.NewLine + "RelatesTo" + Environment.NewLine;
            Assert.EndsWith(lines + Environment.NewLine, run.Between("Demo6", "Press"));
        }

        [Fact]
        public async Task CalculatorCallsReturnTheirResults()
        {
            // The operands make every result (5.5, -1.5, 7, 0.5) exact in binary, so Assert.Equal
            // compares doubles with no tolerance.
            Service1Client client = new Service1Client();
            Assert.Equal(5.5, client.Add(2, 3.5));
            Assert.Equal(-1.5, client.Subtract(2, 3.5));
            Assert.Equal(7, client.Multiply(2, 3.5));
            Assert.Equal(0.5, await client.DivideAsync(2, 4));
            client.Close();
        }
    }
}
