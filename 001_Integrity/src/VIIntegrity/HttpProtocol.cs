/*
 * Lists the two URL schemes, Http and Https.
 */
namespace VIIntegrity
{
   public enum HttpProtocol
   {
      Http,
      Https
   }
}
