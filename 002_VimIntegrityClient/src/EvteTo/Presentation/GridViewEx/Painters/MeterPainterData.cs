/*
 * Immutable range and current value for MeterPainter; no ordering of minimum and maximum is
 * enforced here.
 */
namespace EvteTo.Presentation.GridViewEx.Painters
{
   public class MeterPainterData
   {
      public readonly int MinimumValue;
      public readonly int MaximumValue;
      public readonly int CurrentValue;

      public MeterPainterData(int minimumValue, int maximumValue, int currentValue)
      {
         MinimumValue = minimumValue;
         MaximumValue = maximumValue;
         CurrentValue = currentValue;
      }
   }
}
