/*
 * Gives the paths and method names for a disposable status collector. Entity returns a
 * ManagedEntity wrapper under "entity". The static constructor resolves four method names once per
 * type from the mirrored type.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VmomiSupport;
using VmomiSupport.MetaTypes.Vmomi;



namespace VmomiSupport.MetaTypes.Integrity
{
public
   class      StatusCollector
       : Disposable
{
   public StatusCollector(Type pt, string pp)
       : base(pt, pp)
   {
   }

   protected override Type GetMyType()
   {
      return MirroredType;
   }

   public static StatusCollector PropertyPath
   {
      get
      {
         return new StatusCollector(MirroredType, "");
      }
   }

   public ManagedEntity Entity
   {
      get
      {
         return new ManagedEntity(_Provider, _Path + _Resolver + "entity");
      }
   }

   /// <summary>
   /// MirroredType is set by its initializer before this body runs. Remove is the only pair whose
   /// second spelling starts in lowercase.
   /// </summary>
   static StatusCollector()
   {
      MethodNameProvider p = new MethodNameProvider(MirroredType);
      Dispose = p["Dispose", "Dispose"];
      MakeSticky = p["MakeSticky", "MakeSticky"];
      Remove = p["Remove", "remove"];
      GetEntity = p["GetEntity", "GetEntity"];
   }

   private static readonly Type MirroredType = typeof(global::Integrity.StatusCollector);
   /// <summary>
   /// Read-only after the static constructor assigns them.
   /// </summary>
   public static readonly MethodName Dispose;
   public static readonly MethodName MakeSticky;
   public static readonly MethodName Remove;
   public static readonly MethodName GetEntity;
}
}
