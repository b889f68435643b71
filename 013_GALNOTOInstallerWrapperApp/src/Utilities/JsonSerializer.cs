/*
 * Saves and loads objects as JSON text files with Newtonsoft.Json; Write lets errors propagate,
 * while Read turns any failure into a default value.
 */
using Newtonsoft.Json;
using System.IO;

namespace GALNOTO.InstallerWrapper.App.Utilities
{
    public class JsonSerializer
    {
        public static void Write<T>(string filePath, T objectToWrite, bool append = false) where T : new()
        {
            TextWriter writer = null;
            try
            {
                var contentsToWriteToFile = JsonConvert.SerializeObject(objectToWrite);
                // With append true, the text is added after the existing contents instead of
                // overwriting the file.
                writer = new StreamWriter(filePath, append);
                writer.Write(contentsToWriteToFile);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        public static T Read<T>(string filePath) where T : new()
        {

            TextReader reader = null;
            try
            {
                reader = new StreamReader(filePath);
                // Any exception here, including a missing file, yields default(T), which is null
                // for class types; an empty file also deserializes to null.
                return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
            catch
            {
                return default(T);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }
    }
}
