/*
 * Adds and removes a context-menu verb for a file type under HKEY_CLASSES_ROOT. The menu text is
 * stored on the verb key and the command line on its command subkey. Register catches and prints
 * any exception, while Unregister lets failures reach the caller.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;

namespace ElviRia
{
    static class FileShellExtension
    {
        public static void Register(string fileType, string shellKeyName, string menuText, string menuCommand)
        {
            // Checked only in debug builds.
            Debug.Assert(!String.IsNullOrEmpty(fileType) &&
            !String.IsNullOrEmpty(shellKeyName) &&
            !String.IsNullOrEmpty(menuText) &&
            !String.IsNullOrEmpty(menuCommand));

            try
            {
                string shellKey =
                    String.Format("{0}\\shell\\{1}", fileType, shellKeyName);
                // CreateSubKey opens an existing key, so registering again overwrites the text
                // instead of failing.
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(shellKey))
                {
                    key.SetValue(null, menuText);
                }
                using (RegistryKey key =
                    Registry.ClassesRoot.CreateSubKey(
                    String.Format("{0}\\command", shellKey)))
                {
                    key.SetValue(null, menuCommand);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static void Unregister(string fileType, string shellKeyName)
        {
            Debug.Assert(!String.IsNullOrEmpty(fileType) &&
            !String.IsNullOrEmpty(shellKeyName));
            string shellKey =
            String.Format("{0}\\shell\\{1}", fileType, shellKeyName);
            // Deletes the verb key together with its command subkey, and throws if the key is
            // absent.
            Registry.ClassesRoot.DeleteSubKeyTree(shellKey);
        }
    }
}
