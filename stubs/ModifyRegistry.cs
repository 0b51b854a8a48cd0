// Stand-in for the outside Utility.ModifyRegistry library, which no package registry serves:
// a small working replacement written from CalsaZo's calls, over Registry.LocalMachine.
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Utility.ModifyRegistry
{
    public class ModifyRegistry
    {
        /// <summary>Path of the key under HKEY_LOCAL_MACHINE that every call works on.</summary>
        public string SubKey { get; set; }

        /// <summary>When true, a failing call shows its error in a message box.</summary>
        public bool ShowError { get; set; }

        /// <summary>The value's text, or null when the key or the value is absent.</summary>
        public string Read(string keyName)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SubKey))
                {
                    return key == null ? null : key.GetValue(keyName)?.ToString();
                }
            }
            catch (Exception e)
            {
                return Fail<string>(e, "Reading", null);
            }
        }

        public bool Write(string keyName, object value)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SubKey))
                {
                    key.SetValue(keyName, value.ToString());
                }
                return true;
            }
            catch (Exception e)
            {
                return Fail(e, "Writing", false);
            }
        }

        public bool DeleteKey(string keyName)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SubKey, true))
                {
                    key?.DeleteValue(keyName, false);
                }
                return true;
            }
            catch (Exception e)
            {
                return Fail(e, "Deleting", false);
            }
        }

        /// <summary>Removes SubKey with all it holds; an absent key is no error.</summary>
        public bool DeleteSubKeyTree()
        {
            try
            {
                Registry.LocalMachine.DeleteSubKeyTree(SubKey, false);
                return true;
            }
            catch (Exception e)
            {
                return Fail(e, "Deleting SubKey", false);
            }
        }

        public int ValueCount()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SubKey))
                {
                    return key == null ? 0 : key.ValueCount;
                }
            }
            catch (Exception e)
            {
                return Fail(e, "Retrieving values of", 0);
            }
        }

        private T Fail<T>(Exception e, string action, T result)
        {
            if (ShowError)
            {
                MessageBox.Show(e.Message, action + " " + SubKey);
            }
            return result;
        }
    }
}
