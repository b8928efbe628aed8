/*
 * Keeps a list of distinct values of type T in the order they were added. It offers them as a
 * typed list and, through an adapter built over this same instance, as an untyped
 * IPredefinedValuesList.
 */
namespace EvteTo.Presentation.GridViewEx.Data
{
   using System;
   using System.Collections.Generic;

   public class PredefinedValuesList<T> : IGenericPredefinedValuesList<T>, IPredefinedValuesList
   {
      #region Public Methods

      public PredefinedValuesList()
      {
         genericMapper =
             new GenericPredefinedValuesListToPredefinedValuesList<T>(this);
      }
      
      public T[] GetValues()
      {
         return values.ToArray();
      }
      
      public void AddValue(T value)
      {
         // A linear scan with Object.Equals drops any value that is already present, and two nulls
         // count as equal.
         foreach (T item in values)
         {
            if (Object.Equals(item, value))
            {
               return;
            }
         }
         values.Add(value);
      }

      object[] IPredefinedValuesList.GetValues()
      {
         return genericMapper.GetValues();
      }

      public void AddValue(object value)
      {
         // The adapter checks the type and then calls the typed AddValue above, so duplicates are
         // dropped on this path too.
         genericMapper.AddValue(value);
      }

      public Type ValueType
      {
         get { return genericMapper.ValueType; }
      }

      #endregion Public Methods

      #region Non-public members

      GenericPredefinedValuesListToPredefinedValuesList<T> genericMapper;
      List<T> values = new List<T>();

      #endregion
   }
}
