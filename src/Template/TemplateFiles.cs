/*
 * Reads UTF-8 template files under the application's templates folder and keeps a dictionary of
 * loaded contents keyed by relative path. GetFileContent reads from disk on every call, LoadFile
 * stores or refreshes one entry, and ReLoadFile rereads every stored key. All three take the same
 * lock, so file reads and dictionary changes happen one at a time across threads.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System;

namespace Lottery.Data.Template
{
    public class TemplateFiles
    {
        /// <summary>
        /// Single lock shared by the reads and by every change to template.
        /// </summary>
        private static object lockObject;
        private TemplateFiles()
        {
        }

        static TemplateFiles()
        {
            lockObject = new object();
            template = new Dictionary<string, string>();
            // The base directory joined with "templates" and the platform's separator, so
            // filePath must be relative and must not start with a separator.
            rootPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "templates") + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// 模板片段
        /// </summary>
        private static Dictionary<string, string> template;

        /// <summary>
        /// 获取模板根路径
        /// </summary>
        private static string rootPath;

        public static string GetFileContent(string filePath)
        {
            string result = "";

            lock (lockObject)
            {
                string fullPath = rootPath + filePath;
                // A missing file gives an empty string rather than an exception. Returning inside
                // the lock still releases it.
                if (!File.Exists(fullPath)) return "";
                result = File.ReadAllText(fullPath, Encoding.UTF8);
            }

            return result;
        }

        public static void LoadFile(string filePath)
        {
            lock (lockObject)
            {
                string fullPath = rootPath + filePath;
                string content = "";
                if (File.Exists(fullPath))
                {
                    content = File.ReadAllText(fullPath, Encoding.UTF8);
                }

                // A missing file is still stored, as an empty string, so its key stays registered
                // for later reloads.
                if (template.ContainsKey(filePath)) template[filePath] = content;
                else template.Add(filePath, content);
            }
        }

        public static void ReLoadFile()
        {
            lock (lockObject)
            {
                // Keys whose file no longer exists are not copied, so after a reload they drop out
                // of the dictionary.
                Dictionary<string, string> newTemplate = new Dictionary<string, string>();
                foreach (string key in template.Keys)
                {
                    string fullPath = rootPath + key;
                    if (File.Exists(fullPath))
                    {
                        newTemplate[key] = File.ReadAllText(fullPath, Encoding.UTF8);
                    }
                }
                // Building a separate dictionary avoids changing template while its Keys are being
                // enumerated. The swap happens in one assignment under the lock.
                template = newTemplate;
            }
        }
    }
}
