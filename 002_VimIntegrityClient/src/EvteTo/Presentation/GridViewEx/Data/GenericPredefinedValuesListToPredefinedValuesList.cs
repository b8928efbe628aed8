/*
 * Adapts a typed IGenericPredefinedValuesList<T> to the untyped IPredefinedValuesList, boxing
 * values when they are read and checking and casting them when they are added.
 */
namespace EvteTo.Presentation.GridViewEx.Data
{
   using System;

   public class GenericPredefinedValuesListToPredefinedValuesList<T>
       : IPredefinedValuesList
   {
      public GenericPredefinedValuesListToPredefinedValuesList(
         IGenericPredefinedValuesList<T> list)
      {
         mList = list;
      }

      public object[] GetValues()
      {
         // Copies element by element into a new object array, boxing each element when T is a
         // value type.
         T[] genericValues = mList.GetValues();
         object[] result = new object[genericValues.Length];

         for (int i = 0; i < result.Length; i++)
         {
            result[i] = genericValues[i];
         }

         return result;
      }

      public void AddValue(object value)
      {
         // Null is accepted and stored as default(T), for example 0 when T is int, while any other
         // value that is not a T throws ArgumentException.
         if (value != null && !(value is T))
         {
            throw new ArgumentException("Value should be from the specified ValueType.");
         }

         mList.AddValue(value == null ? default(T) : (T)value);
      }

      public Type ValueType
      {
         get { return typeof (T); }
      }

      #region Non-public members

      IGenericPredefinedValuesList<T> mList;

      #endregion
   }
}
