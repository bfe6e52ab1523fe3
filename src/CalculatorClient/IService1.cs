namespace ConsoleApplication1.CalculatorClient {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Microsoft.ServiceModel.Samples", ConfigurationName="CalculatorClient.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/Add", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/AddResponse")]
        double Add(double n1, double n2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/Add", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/AddResponse")]
        System.Threading.Tasks.Task<double> AddAsync(double n1, double n2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/Subtract", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/SubtractResponse")]
        double Subtract(double n1, double n2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/Subtract", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/SubtractResponse")]
        System.Threading.Tasks.Task<double> SubtractAsync(double n1, double n2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/Multiply", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/MultiplyResponse")]
        double Multiply(double n1, double n2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/Multiply", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/MultiplyResponse")]
        System.Threading.Tasks.Task<double> MultiplyAsync(double n1, double n2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/Divide", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/DivideResponse")]
        double Divide(double n1, double n2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/Divide", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/DivideResponse")]
        System.Threading.Tasks.Task<double> DivideAsync(double n1, double n2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/Sum", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/SumResponse")]
        System.ServiceModel.Channels.Message Sum(System.ServiceModel.Channels.Message request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://Microsoft.ServiceModel.Samples/IService1/Sum", ReplyAction = "http://Microsoft.ServiceModel.Samples/IService1/SumResponse")]
        System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> SumAsync(System.ServiceModel.Channels.Message request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/GetFirst", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/GetFirstResponse")]
        System.ServiceModel.Channels.Message GetFirst();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/GetFirst", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/GetFirstResponse")]
        System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> GetFirstAsync();
        
            [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/GetData", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/GetDataResponse")]
            System.ServiceModel.Channels.Message GetData();
            
            [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/GetData", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/GetDataResponse")]
            System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> GetDataAsync();
            
            [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/GetDataStream", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/GetDataStreamResponse")]
            System.ServiceModel.Channels.Message GetDataStream();
            
            [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/GetDataStream", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/GetDataStreamResponse")]
            System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> GetDataStreamAsync();
            
            [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/GetDataFault", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/GetDataFaultResponse")]
            System.ServiceModel.Channels.Message GetDataFault();
            
            [System.ServiceModel.OperationContractAttribute(Action="http://Microsoft.ServiceModel.Samples/IService1/GetDataFault", ReplyAction="http://Microsoft.ServiceModel.Samples/IService1/GetDataFaultResponse")]
            System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> GetDataFaultAsync();
    }
}
