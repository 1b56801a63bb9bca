// Replacement for Win32's GetPrivateProfileString as com.ms.win32.Kernel32 offered it (outside
// code that can't be had here). It reads the INI file itself, in the ANSI code page
// (Encoding.Default), and takes '\\' as a separator in the file's path.
namespace com.ms.win32
{
    using System.IO;
    using System.Text;
    using java.lang;

    public static class Kernel32
    {
        /// <summary>
        /// Puts the key's value in the section, or the default when there is none, into buf, at
        /// most size - 1 characters, and returns its length.
        /// </summary>
        public static int GetPrivateProfileString(string section, string key, string def,
                                                  StringBuffer buf, int size, string fileName)
        {
            string value = def;
            string file = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (System.IO.File.Exists(file))
            {
                bool inSection = false;
                foreach (string raw in System.IO.File.ReadAllLines(file, Encoding.Default))
                {
                    string line = raw.Trim();
                    int equals = line.IndexOf('=');
                    if (line.StartsWith("[") && line.EndsWith("]"))
                        inSection = string.Compare(line.Substring(1, line.Length - 2).Trim(), section, true) == 0;
                    else if (inSection && equals > 0 && string.Compare(line.Substring(0, equals).Trim(), key, true) == 0)
                    {
                        value = line.Substring(equals + 1).Trim();
                        break;
                    }
                }
            }
            if (value.Length > size - 1)
                value = value.Substring(0, size - 1);
            buf.setLength(0);
            buf.append(value);
            return value.Length;
        }
    }
}
