/*
 * Combines two SOAP name maps, so that one initializer registers both the Sysimage and the
 * Integrity type and method names into the same map.
 */
namespace VIIntegrity
{
   public class CombinedNameMap : VirtualInfrastructure.Soap.Interfaces.ISoapMappingInitializer
   {
      /// <summary>
      /// Shared instance; IntegrityConnection.Init reads its VmodlAssembly when it builds the SOAP
      /// service info.
      /// </summary>
      public static VirtualInfrastructure.Soap.Interfaces.ISoapMappingInitializer Instance =
         new CombinedNameMap();

      /// <summary>
      /// Returns the assembly that contains this class, so the types to map are looked up there.
      /// </summary>
      public System.Reflection.Assembly VmodlAssembly
      {
         get { return GetType().Assembly; }
      }

      public void FillNameMap(VirtualInfrastructure.Soap.Interfaces.ISoapNameMap map)
      {
         // The Sysimage entries are written first and the Integrity entries second, into the same
         // map.
         VISoap.Support.SoapNameMapSysimageObjects.Instance.FillNameMap(map);
         VISoap.Support.SoapNameMapIntegrityObjects.Instance.FillNameMap(map);
      }

      public void FillMethodMap(VirtualInfrastructure.Soap.Interfaces.ISoapMethodMap map)
      {
         VISoap.Support.SoapNameMapSysimageObjects.Instance.FillMethodMap(map);
         VISoap.Support.SoapNameMapIntegrityObjects.Instance.FillMethodMap(map);
      }
   }
}
