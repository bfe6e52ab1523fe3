namespace ConsoleApplication1.CalculatorClient {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Service1Client : System.ServiceModel.ClientBase<ConsoleApplication1.CalculatorClient.IService1>, ConsoleApplication1.CalculatorClient.IService1 {
        
        public Service1Client() : 
                base(new System.ServiceModel.WSHttpBinding(System.ServiceModel.SecurityMode.None), new System.ServiceModel.EndpointAddress("http://localhost:8733/Design_Time_Addresses/WcfServiceLibrary1/Service1/")) {
        }
        
        public double Add(double n1, double n2) {
            return base.Channel.Add(n1, n2);
        }
        
        public System.Threading.Tasks.Task<double> AddAsync(double n1, double n2) {
            return base.Channel.AddAsync(n1, n2);
        }
        
        public double Subtract(double n1, double n2) {
            return base.Channel.Subtract(n1, n2);
        }
        
        public System.Threading.Tasks.Task<double> SubtractAsync(double n1, double n2) {
            return base.Channel.SubtractAsync(n1, n2);
        }
        
        public double Multiply(double n1, double n2) {
            return base.Channel.Multiply(n1, n2);
        }
        
        public System.Threading.Tasks.Task<double> MultiplyAsync(double n1, double n2) {
            return base.Channel.MultiplyAsync(n1, n2);
        }
        
        public double Divide(double n1, double n2) {
            return base.Channel.Divide(n1, n2);
        }
        
        public System.Threading.Tasks.Task<double> DivideAsync(double n1, double n2) {
            return base.Channel.DivideAsync(n1, n2);
        }
        
        public System.ServiceModel.Channels.Message Sum(System.ServiceModel.Channels.Message request) {
            return base.Channel.Sum(request);
        }
        
        public System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> SumAsync(System.ServiceModel.Channels.Message request) {
            return base.Channel.SumAsync(request);
        }
        
        public System.ServiceModel.Channels.Message GetFirst() {
            return base.Channel.GetFirst();
        }
        
        public System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> GetFirstAsync() {
            return base.Channel.GetFirstAsync();
        }
        
        public System.ServiceModel.Channels.Message GetData() {
            return base.Channel.GetData();
        }
        
        public System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> GetDataAsync() {
            return base.Channel.GetDataAsync();
        }
        
        public System.ServiceModel.Channels.Message GetDataStream() {
            return base.Channel.GetDataStream();
        }
        
        public System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> GetDataStreamAsync() {
            return base.Channel.GetDataStreamAsync();
        }
        
        public System.ServiceModel.Channels.Message GetDataFault() {
            return base.Channel.GetDataFault();
        }
        
        public System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> GetDataFaultAsync() {
            return base.Channel.GetDataFaultAsync();
        }
    }
}
