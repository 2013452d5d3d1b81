/*
 * Supplies texts by ID from the resource set "LP.Properties.Resources" in Gis_LP.dll, which sits
 * beside the executing assembly. The manager is loaded on first use, and any error is shown in a
 * message box.
 */
using Library;
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace GIS {
   public class Gis_Texts : ITextProvider {

      /// <summary>
      /// Static, so it is loaded once and shared by all instances.
      /// </summary>
      static ResourceManager resourceManager;

      public string get(string ID) {
         if(resourceManager == null) initResources();      
         try {
            return resourceManager.GetString(ID);
         }
         catch(Exception Ex) {
            MessageBox.Show( Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Question);
         }
         // Reached only after an exception, including when initResources failed, because GetString
         // on a null manager throws.
         return "failed to load resource" + ID;

      }
      void initResources() { 
         try {
            var p = Assembly.GetExecutingAssembly().Location;
            var location = Path.GetDirectoryName(p);

            var props_assembly = Assembly.UnsafeLoadFrom(location + @"\Gis_LP.dll");

            resourceManager = new ResourceManager("LP.Properties.Resources", props_assembly); }
         catch(Exception Ex) {
            MessageBox.Show(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Question);
         }
      }      
   }
}
