using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace LCD_Display
{
    [ComVisible(true)]
    public class LCD_StoreManager : ILCD_Store
    {
        #region ILCD_Store Members

        public ILCD Model(int Model)
        {
            ILCD NewModel;
            string Store, ModelName;
            string ErrorMessage;

            try
            {
                // Model 5 loads the library from the main directory and searches for a type whose
                // name contains "LCD".
                if (Model == 5) // None (only the dll in the main dir, LCD_Display.dll)
                {
                    ModelName = "LCD";
                    Store = "LCD_Display.dll";
                }
                else // First try folder LCD_xxx, if doesn't exists then try to install it
                {
                    // An empty name makes LoadModel accept the first type implementing ILCD.
                    ModelName = string.Empty;
                    // Model numbers are zero-padded to three digits, so model 7 gives LCD_007.dll
                    // in folder LCD_007.
                    Store = string.Format("LCD_{0}.dll", Model.ToString("000"));
                    string Folder = string.Format("LCD_{0}", Model.ToString("000"));
                    // The install package is run only from this library's own folder, never from
                    // the current working directory.
                    string InstallFolder = Path.GetDirectoryName(typeof(LCD_StoreManager).Assembly.Location);
                    string WpkPackage = Path.Combine(InstallFolder, string.Format("LCD_{0}.wpk", Model.ToString("000")));
                    string Exe = Path.Combine(InstallFolder, string.Format("LCD_{0}.exe", Model.ToString("000")));

                    // Check if wpk, if exists then install and exit
                    if (File.Exists(WpkPackage))
                    {
                        try
                        {
                            // The package is copied to an .exe because Process.Start launches by
                            // file name; the copy is always removed afterwards.
                            File.Copy(WpkPackage, Exe, true);
                            using (Process proc = Process.Start(Exe, "-y"))
                            {
                                proc.WaitForExit();
                                // The package is deleted only after a clean exit, so a failed install
                                // is retried on the next call.
                                if (proc.ExitCode == 0)
                                    try { File.Delete(WpkPackage); }
                                    catch { }
                            }
                        }
                        catch { }
                        finally
                        {
                            // The unpacked exe may still be locked briefly after exit, so deletion
                            // is retried up to 10 times, one second apart (about 10 seconds at
                            // most).
                            int times = 0;
                            while (File.Exists(Exe) && (times < 10))
                            {
                                try { File.Delete(Exe); }
                                catch { }
                                Thread.Sleep(1000);
                                times++;
                            }
                        }
                    }

                    // Check if folder exists
                    if (File.Exists(Path.Combine(Folder, Store)))
                        Store = Path.Combine(Folder, Store);
                }

                // All failures return null; the error text from LoadModel is discarded here.
                if (!LoadModel(Store, ModelName, out NewModel, out ErrorMessage))
                    return null;

                return NewModel;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Load and instantiate a type given an store.
        /// </summary>
        /// <param name="ModelStore">The store assembly name (with extension).</param>
        /// <param name="ModelName">Part of full name type to search for.</param>
        /// <param name="Model">Instance of the new type (ILCD).</param>
        /// <param name="ErrorMessage">Description of the error if any.</param>
        private bool LoadModel(string ModelStore, string ModelName, out ILCD Model, out string ErrorMessage)
        {
            Model = null;
            ErrorMessage = "Unknown error";

            try
            {
                // Relative names resolve against the current working directory, not the assembly's
                // location.
                FileInfo f = new FileInfo(ModelStore);
                string fullpath = f.FullName;

                if (!File.Exists(fullpath))
                {
                    ErrorMessage = "Store Not Found: " + ModelStore + ", Path: " + fullpath;
                    return false;
                }

                // Load the assembly (store) and get the array of types
                Assembly assem = Assembly.LoadFile(fullpath);
                Type[] types = assem.GetTypes();

                // New model creation
                foreach (Type t in types)
                {
                    // Types are matched by interface name only, so any interface named ILCD in any
                    // namespace qualifies.
                    if (t.GetInterface("ILCD") == null)
                        continue;

                    if (!string.IsNullOrEmpty(ModelName))
                    {
                        if (!t.FullName.Contains(ModelName))
                            continue;
                    }

                    try
                    {
                        // The first matching type wins; a failed construction ends the search
                        // instead of trying later types.
                        Model = (ILCD)assem.CreateInstance(t.FullName);
                        return true;
                    }
                    catch (Exception ex)
                    {
                        ErrorMessage = string.Format("Store:{0}, Model:{1}, CreateInstance() failed. Exception: {2}", ModelStore, ModelName, ex.Message);
                        return false;
                    }
                }

                // Model type not found in the store
                ErrorMessage = string.Format("Store:{0}, Model:{1}, model not found", ModelStore, ModelName);
            }
            catch (Exception ex)
            {
                ErrorMessage = string.Format("Store:{0}, Model:{1}, Exception: {2}", ModelStore, ModelName, ex.Message);
            }
            return false;
        }

        #endregion
    }
}
