using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
   /// <summary>Every form and control of the plug-in whose constructor needs no server can be created:
   /// its designer resources are found and read.</summary>
   public class ResourceTests
   {
      [Fact]
      public void EveryDesignerClassFindsItsResources()
      {
         VpxClientCommon.Util.DialogBox.AutoAnswer = request => DialogResult.Cancel;
         List<string> missing = new List<string>();
         int created = 0;
         try
         {
            foreach (Type t in typeof(VimIntegrityClient.Common.Log).Assembly.GetTypes()
               .Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters
                  && t.GetConstructor(Type.EmptyTypes) != null))
            {
               try
               {
                  using (Control c = (Control)Activator.CreateInstance(t))
                     created++;
               }
               catch (Exception e)
               {
                  for (Exception x = e; x != null; x = x.InnerException)
                     if (x is MissingManifestResourceException || x is InvalidCastException)
                        missing.Add(t.FullName + ": " + x.Message);
               }
            }
         }
         finally
         {
            VpxClientCommon.Util.DialogBox.AutoAnswer = null;
         }
         Assert.Empty(missing);
         Assert.True(created > 50, created + " designer classes created");
      }
   }
}
