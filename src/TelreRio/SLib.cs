// TelreRio.SLib: the program's licence checks around SharewareLib (the saved key, the trial
// message). The maker's servers (key database, downloads, unsupported versions) are not reached:
// those checks answer from this machine only.
using System;

namespace TelreRio
{
    public class SLib
    {
        //----------------------------------------------------------------------------------
        /// <summary>The trial message, shown where a trial limit stops an action.</summary>
        public class Message
        {
            public static void Show()
            {
                SharewareLib.Dialog.Message();
            }
        }

        //----------------------------------------------------------------------------------
        /// <summary>The serial key saved for the product.</summary>
        public class sk
        {
            /// <summary>
            /// Whether _Key may be used: no key (the trial) has nothing to check; any other key
            /// must pass SharewareLib's check. _OnLine asks the maker's server, which is not
            /// reached.
            /// </summary>
            public static bool Check(string _Key, bool _OnLine)
            {
                return _Key == "" || SharewareLib.Key.Check(_Key);
            }

            /// <summary>True for a saved key that does not pass the check.</summary>
            public static bool IllKey(string _Key)
            {
                return !Check(_Key, false);
            }

            /// <summary>
            /// Whether the maker's key database knows _Key; it is not reached, so the key is
            /// judged here as Check does.
            /// </summary>
            public static bool DBExist(string _Key)
            {
                return Check(_Key, false);
            }

            /// <summary>Removes the saved key: the program goes back to its trial.</summary>
            public static void Delete()
            {
                SharewareLib.Key.Save("");
                SharewareLib.Data.SerialKey = "";
            }

            /// <summary>First launch: the trial starts with no saved key.</summary>
            public static void CheckFirstLaunch()
            {
                if (SharewareLib.Data.SerialKey != "" && IllKey(SharewareLib.Data.SerialKey)) Delete();
            }

            /// <summary>An error report for the maker's server, which is not reached: nothing is sent.</summary>
            public static void CheckFalsePositive(string _Message)
            {
            }
        }

        //----------------------------------------------------------------------------------
        /// <summary>Tables downloaded from the maker's server, which is not reached: nothing new.</summary>
        public class DownTable
        {
            public static void Create(string _TableName, bool _Force)
            {
            }
        }

        //----------------------------------------------------------------------------------
        /// <summary>Whether the maker's server says this version is no longer supported: not reached, so no.</summary>
        public class NoSupportVersion
        {
            public static bool Check(string _Url)
            {
                return false;
            }
        }
    }
}
