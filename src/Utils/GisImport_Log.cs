/*
 * Import logging: GisImport_Log turns each import event into one line of text and sends it through
 * the Logger given at construction. The constructor logs the command name first, so every log
 * starts with that line. TestDebug_GisImport_Log sends the same messages to a Logger_Debug
 * instead.
 */
using GIS.Model;
using Library;
using System;
using System.Collections.Generic;
using System.Text;
using DotSpatial.Projections;

namespace GIS.Utils
{
    public class TestDebug_GisImport_Log : GisImport_Log
    {
        public TestDebug_GisImport_Log(string cmd) : base(new Logger_Debug(), cmd)
        {
        }
    }

    public class GisImport_Log
    {
        public Logger Log;

        public GisImport_Log(Logger log, string cmd)
        {
            this.Log = log;
            // Print is called inside the constructor after Log is assigned, so the logger must be
            // usable at this point.
            Print("Command run: " + cmd);
        }

        public void Print(string message)
        {
            // Every message passes through this single call, so changing the output for all events
            // happens here.
            Log.Print(message);
        }

        public void ServerSelected(string adress)
        {
            Print("Server selected: " + adress);
        }

        public void ValidServerSelected(string adress)
        {
            Print("Valid server selected: " + adress);
        }

        public void InValidServerSelected(string adress)
        {
            Print("Invalid server selected: " + adress);
        }


        public void ConfigFound(string path)
        {
            Print("Config found: " + path);
        }

        public void ConfigCreated(string path)
        {
            Print("Config created: " + path);
        }

        public void ProgressChanged(long? totalFileSize, long totalBytesDownloaded, double? progressPercentage)
        {
            // Nullable values print as empty when null; for example, 50, 1024 and 2048 give
            // "Downloaded: 50% (1024/2048".
            Print($"Downloaded: {progressPercentage}% ({totalBytesDownloaded}/{totalFileSize}");
        }

        public void InvalidConfigFound(ErrorConfigProvider cfg)
        {
            Print("Invalid config found: " + cfg.ErrorStatus.Message);
        }

        /// <summary>
        /// This overload has the same output as the Exception overload; a SystemException argument
        /// selects it at compile time because it is the more specific type.
        /// </summary>
        public void Exception(SystemException es)
        {
            Print("Exception: " + es.Message + "!");
        }

        public void Exception(Exception es)
        {
            Print("Exception: " + es.Message + "!");
        }
        public void LANSARASelected(ProjectionInfo lansara)
        {
            // ToEsriString gives the projection as ESRI well-known text, so this line can be long.
            Print("ProjectionSelected: " +lansara.ToEsriString());
        }

        public void Transform(ProjectionInfo source, ProjectionInfo target)
        {
            Print("Transform: " + source.ToEsriString()+"->" +target.ToEsriString());
        }
        public void SelectRange(BBox Range)
        {
            // A null range is logged as text instead of calling ToString on it.
            if (Range == null) Print("Avaliable range selected: null");
            else Print("Avaliable range selected: " + Range.ToString());
        }

        public void NullRangeSelected()
        {
            Print("null range selected.");
        }

        public void RangeSelected(BBox box)
        {
            // Unlike SelectRange, this method does no null check, so box must be non-null.
            Print("Range selected: " + box.ToString());
        }

        public void SelectBBox(BBox bbox)
        {
            if (bbox == null) Print("Selected area: null");
            else
            {
                // Three cases are told apart: a null reference, a box whose IsNull reports true,
                // and a usable box.
                string s = bbox.IsNull() ? "invalid BBox" : bbox.ToString();
                Print("Selected area: " + s);
            }
        }

        public void VerifyRange(string name, string txt)
        {
            Print("Verify range: "+ name+ " " + txt);
        }

        public void GetLimits(string txt)
        {
            Print("Limits: " + txt);
        }

        public void NoLimitsFound()
        {
            Print("No limits found!");
        }

        public void Layers(string adress, Dictionary<string,string> data)
        {
            StringBuilder txt = new StringBuilder();
            // Each entry adds ";[key]=value" in the dictionary's enumeration order, so address "s"
            // with a→x and b→y gives "s: Layers:;[a]=x;[b]=y".
            txt.Append(adress+": ");
            txt.Append("Layers:");
            foreach (var layer in data)
                txt.Append(";["+layer.Key +"]=" +layer.Value);
            
            Print(txt.ToString());
        }

        public void Layer(IGisLayer layer)
        {
            // layer must be non-null, because Name() and Title() are called on it.
            Print("Layer: name= "+ layer.Name()+ " title: "+ layer.Title());
        }

        public void LayersSelected(List<string> layers)
        {
            // Each name is prefixed with ";", so ["a", "b"] gives "Layer selected: ;a;b".
            string txt="";
            layers.ForEach((s) =>
            {
                txt += ";"+s;
            });

            Print("Layer selected: " + txt);
        }

        public void ProjectionFixed(ProjectionInfo lansara)
        {
            Print("projection fixed: " + lansara.ToEsriString());
        }

        public void CantSetLANSARAWhileIsLocked()
        {
            Print("Can't set LANSARA while is locked !");
        }

        public void ServerDoesntPublishDatainFixedProjection()
        {
            Print("Server doesn't publish data in fixed projection !");
        }

        public void SetMem(string adress, List<string> data)
        {
            // No space separates the address from the list, so "srv" with ["a"] gives "Set
            // mem:srv;a".
            string txt = "";
            data.ForEach((s) =>
            {
                txt += ";" + s;
            });

            Print("Set mem:" + adress + txt);
        }

        public void GetMem(string adress, List<string> data)
        {
            string txt = "";
            data.ForEach((s) =>
            {
                txt += ";" + s;
            });

            // Unlike SetMem, a space follows the address: "srv" with ["a"] gives "Get mem:srv ;a".
            Print("Get mem:" + adress + " "+ txt);
        }

        public void Error(string es)
        {
            Print("Error:" + es);
        }

        public void ServerInValidated(string server)
        {
            Print("ServerInvalidated: " +server);
        }

        public void LayersInvalidated(List<string> layers)
        {
            string txt = "";
            layers.ForEach((s) =>
            {
                txt += ";" + s;
            });

            Print("LayersInValidated:" + txt);
        }

        public void RangeInValidated(BBox box)
        {
            // box must be non-null, because ToString is called on it without a check.
            Print("RangeInValidated: " +box.ToString());
        }

        public void LANSARAInValidated(ProjectionInfo lansara)
        {
            Print("LANSARAInValidated: " + lansara.ToEsriString());
        }

        public void ImageInValidated(string img)
        {
            Print("ImageInValidated: " + img);
        }

        public void LocalizationInValidated(string localization)
        {
            Print("LocalizationInValidated: " + localization);
        }

        public void DownloadComplete()
        {
            Print("---DownloadComplete---");
        }

        public void DownloadWillStart(string path)
        {
            Print(" Download will start: "+ path);
        }

        public void FailedToDownload()
        {
            Print("Failed to download: ");
        }

        public void Downloading(Uri uri)
        {
            Print("Downloading: " + uri.ToString());
        }

        public void Downloading(string url)
        {
            Print("Downloading: " + url);
        }

        public void DisableCtrls()
        {
            Print("Disable ctrls: ");
        }

        public void FailedToDownload(string path)
        {
            Print("Failed to download : "+ path);
        }
    }
}
