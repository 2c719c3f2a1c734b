/*
 * Saves the tool's settings, here the last UI language, as XML through XmlSerializer.
 * LoadConfigFile and SaveConfigFile are static and report success as a bool instead of throwing,
 * so a caller can fall back to a default ToolConfig when loading fails.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Common.Params
{
    /// <summary>
    /// XmlSerializer needs the public parameterless constructor and public read-write properties,
    /// so a property added here is saved and loaded with no further code.
    /// </summary>
    public class ToolConfig
    {
        /// <summary>
        /// 本次运行过程语言
        /// </summary>
        public string LastLangExtern { get; set; } = "zh-CN";

        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="openFileName"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static bool LoadConfigFile(string openFileName, out ToolConfig config)
        {
            // config stays null on every false return, so callers must check the result before
            // using it.
            config = null;

            XmlSerializer serializer = null;
            StreamReader reader = null;
            XmlReader xmlReader = null;

            try
            {
                serializer = new XmlSerializer(typeof(ToolConfig));
                reader = new StreamReader(openFileName);
                xmlReader = XmlReader.Create(reader);
                // CanDeserialize checks that the document's root element matches ToolConfig; a
                // file with a different root returns false without an exception.
                if (!serializer.CanDeserialize(xmlReader))
                {
                    return false;
                }

                config = (ToolConfig)serializer.Deserialize(xmlReader);
                return true;
            }
            catch (Exception)
            {
                // Any failure, such as a missing file or malformed XML, is swallowed here and
                // reported only as false.
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
            }
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="saveFileName"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static bool SaveConfigFile(string saveFileName, ToolConfig config)
        {
            XmlSerializer serializer = null;
            StreamWriter writer = null;

            try
            {
                serializer = new XmlSerializer(typeof(ToolConfig));
                // Creates the target folder first, so saving into a folder that does not exist yet
                // succeeds.
                if (!Directory.Exists(Path.GetDirectoryName(saveFileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(saveFileName));
                }
                if (!File.Exists(saveFileName))
                {
                    // The FileStream from File.Create is wrapped by the writer, and closing the
                    // writer closes that stream too.
                    FileStream fileStream = File.Create(saveFileName);
                    writer = new StreamWriter(fileStream);
                }
                else
                {
                    // Opening a StreamWriter on an existing path truncates the file, so it ends up
                    // holding only the new XML.
                    writer = new StreamWriter(saveFileName);
                }

                serializer.Serialize(writer, config);
                writer.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                    writer.Dispose();
                }
            }
        }
    }
}
