// A small working stand-in for the WcfServiceLibrary1 service, another program that the client calls:
// the person it replies with, read from Person.xml.
using System.Runtime.Serialization;

namespace WcfServiceLibrary1
{
    [DataContract]
    public class Person
    {
        [DataMember]
        public string name;

        [DataMember]
        public int age;
    }
}
