/*
 * Tells whether a type is Nullable<T>, such as int?; int itself, string and other non-generic
 * types give false.
 */
namespace EvteTo.Presentation.GridViewEx.Data
{
   using System;

   public static class NullableHelper
   {
      public static bool IsNullableType(Type theType)
      {
         bool isGeneric = theType.IsGenericType;
         bool isNullable = isGeneric && theType.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
         return isGeneric && isNullable;
      }
   }
}
