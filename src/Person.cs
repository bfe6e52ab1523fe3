/*
 * Data contract read by GetBody<Person>; the namespace and field names must match the reply's XML
 * for the values to be filled.
 */
namespace ConsoleApplication1 {
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibrary1")]
    public partial class Person : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int age;
    }
}
