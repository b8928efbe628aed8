// Stand-in: the outside runtime's SOAP naming contracts (type and method name maps, service info).
using System;
using System.Reflection;

namespace VirtualInfrastructure.Soap
{
   /// <summary>Which SOAP service a client talks to and where its generated types live.</summary>
   public interface ISoapServiceInfo
   {
      string SoapServiceId { get; set; }
      string SoapVersionId { get; set; }
      Assembly VmodlAssembly { get; }
   }

   public class SoapServiceInfo : ISoapServiceInfo
   {
      public SoapServiceInfo(Assembly vmodlAssembly)
      {
         VmodlAssembly = vmodlAssembly;
      }

      public string SoapServiceId { get; set; }
      public string SoapVersionId { get; set; }
      public Assembly VmodlAssembly { get; private set; }
   }
}

namespace VirtualInfrastructure.Soap.Interfaces
{
   /// <summary>CLR type → SOAP type name.</summary>
   public interface ISoapNameMap
   {
      void AddTypeMap(Type type, string soapName);
   }

   /// <summary>"Namespace.Type.Method" → SOAP operation name.</summary>
   public interface ISoapMethodMap
   {
      void AddMethod(string methodName, string soapName);
   }

   /// <summary>Fills the name maps of a generated binding assembly.</summary>
   public interface ISoapMappingInitializer
   {
      Assembly VmodlAssembly { get; }
      void FillNameMap(ISoapNameMap map);
      void FillMethodMap(ISoapMethodMap map);
   }
}
