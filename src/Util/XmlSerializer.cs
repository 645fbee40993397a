using System;
using System.IO;
using System.Text;

namespace LanvoNix.Util
{
    /// <summary>
    /// Reads and writes T as XML through System.Xml.Serialization. The Try methods return false
    /// instead of throwing, also when T cannot be serialized at all.
    /// </summary>
    public static class XmlSerializer<T>
    {
        public static bool TryLoadData(string path, out T data)
        {
            data = default(T);
            try
            {
                using (var stream = File.OpenRead(path))
                {
                    data = (T)CreateSerializer().Deserialize(stream);
                }
                return true;
            }
            catch (Exception)
            {
                data = default(T);
                return false;
            }
        }

        public static bool TrySaveData(string path, T data)
        {
            try
            {
                using (var stream = File.Create(path))
                {
                    CreateSerializer().Serialize(stream, data);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Serializes to text. On failure text is null and error holds the reason (the innermost
        /// exception's message).
        /// </summary>
        public static bool TrySaveDataToText(T data, out string text, out string error)
        {
            text = null;
            error = null;
            try
            {
                var sb = new StringBuilder();
                using (var writer = new StringWriter(sb))
                {
                    CreateSerializer().Serialize(writer, data);
                }
                text = sb.ToString();
                return true;
            }
            catch (Exception ex)
            {
                error = ex.GetBaseException().Message;
                return false;
            }
        }

        private static System.Xml.Serialization.XmlSerializer CreateSerializer()
        {
            return new System.Xml.Serialization.XmlSerializer(typeof(T));
        }
    }
}
