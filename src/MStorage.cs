/*
 * Reads files shipped in the app package. One method deserializes XML into a requested type, and
 * the other returns the raw text.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace M_AkkadianDictionary
{
    public class MStorage
    {
        public static async Task<T> GetEmbeddedXML<T>(string file)
        {
            string data = string.Empty;
            try
            {
                using Stream appDataStream = await FileSystem.Current.OpenAppPackageFileAsync(file);
                using TextReader reader = new StreamReader(appDataStream);
                XmlSerializer xs = new XmlSerializer(typeof(T));
                return (T)xs.Deserialize(reader);

            }

            catch (Exception e)
            {
                // Any failure, including a missing file or malformed XML, is shown in an alert.
                // The alert is awaited before default(T) is returned, which is null for classes,
                // so callers must check for it.
                await Shell.Current.DisplayAlert("Error", $"DATA: {data}\n{e}", App.GetResxText("ok"), App.SetFlowDirection()) ;
                return default(T);
            }
        }

        /// <summary>
        /// Unlike GetEmbeddedXML, failures here are not caught and reach the caller.
        /// </summary>
        public static async Task<string> ReadEmbeddedFile(string file)
        {
            using Stream appDataStream = await FileSystem.Current.OpenAppPackageFileAsync(file);
            if (appDataStream == null)
            {
                return null;
            }

            using var reader = new StreamReader(appDataStream);
            return reader.ReadToEnd();


        }
    }
}
