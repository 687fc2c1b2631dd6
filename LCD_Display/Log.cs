/*
 * Writes the LCD display's text log to a per-day file under a LOG folder in the working directory.
 * InitLCD or EndLCD must run first: they call SetLogger, which creates the folder, deletes files
 * older than thirty days, stores the configuration and turns on InitializedLog; until then Add
 * writes nothing. Add passes each message through CheckMessage, where development and memory-log
 * entries are kept only when the stored configuration allows them, and then appends one
 * timestamped, labelled line under a lock. Errors inside the logger go to the console rather than
 * up to callers.
 */
using System;
using System.IO;
using System.Diagnostics;
using LCD.Types;
using LCD_Display.Common;


namespace LCD_Display
{
    public class Log
    {
        /// <summary>
        /// Relative folder, so logs land under the process's current directory; the same string
        /// object also serves as the write lock.
        /// </summary>
        private const String PATH_LOG = "LOG";
        private const Int16 EXPIRATION_DAYS = 30;
        private static Boolean m_initialized_log;

        private static LCDConfiguration m_config;

        /// <summary>
        /// Rebuilt on every call from the current date, so writes after midnight go to a new file
        /// named in the LCD_DISPLAY_yyyy_MM_dd.LOG pattern.
        /// </summary>
        public static String FilePath
        {
            get
            {
                return Log.PATH_LOG + "/LCD_DISPLAY_" + DateTime.Now.ToString("yyyy_MM_dd") + ".LOG";
            }
        }

        /// <summary>
        /// Used by the development and memory-log filters; while null those message types are
        /// dropped.
        /// </summary>
        public static LCDConfiguration Config
        {
            get
            {
                return m_config;
            }
            set
            {
                m_config = value;
            }
        }

        /// <summary>
        /// Gate for AddToLog; SetLogger clears it at its start and sets it only after folder
        /// creation succeeds.
        /// </summary>
        public static Boolean InitializedLog
        {
            get
            {
                return m_initialized_log;
            }
            set
            {
                m_initialized_log = value;
            }
        }

        /// <summary>
        /// Logged as TYPE_EMPTY, so the line carries no timestamp.
        /// </summary>
        public static void Separator()
        {
            try
            {
                Log.Add(TYPE_LCD_MESSAGE.TYPE_EMPTY, "~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~");
            }
            catch (System.Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }

        /// <summary>
        /// Must be called before anything is written; it also runs the old-file cleanup.
        /// </summary>
        public static void InitLCD(LCDConfiguration LCDConfig)
        {
            try
            {
                SetLogger(LCDConfig);
                Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, "----------------------------------------------------------------------------");
                Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, "*                                 Init LCD                                 *");
                Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, "----------------------------------------------------------------------------");
                Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, "Initializing...");
            }
            catch (System.Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }

        /// <summary>
        /// Repeats SetLogger, so a null configuration here keeps the one stored earlier.
        /// </summary>
        public static void EndLCD(LCDConfiguration LCDConfig)
        {
            try
            {
                SetLogger(LCDConfig);
                Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, "----------------------------------------------------------------------------");
                Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, "*                                 End LCD                                  *");
                Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, "----------------------------------------------------------------------------");
            }
            catch (System.Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }

        /// <summary>
        /// Empty text is never logged. Development messages need a configuration with development
        /// enabled and a level at least the numeric value of the type; memory-log messages need
        /// MemoryLog on; every other type passes.
        /// </summary>
        public static Boolean CheckMessage(TYPE_LCD_MESSAGE Type, String Message)
        {
            if (Message.Length == 0)
            {
                return false;
            }

            switch (Type)
            {
                case TYPE_LCD_MESSAGE.TYPE_DEVELOPMENT:
                    return DevelopmentLogFilter(Type);

                case TYPE_LCD_MESSAGE.TYPE_MEMORY_LOG:
                    return MemoryLogFilter();

            }
            return true;
        }

        /// <summary>
        /// Frame 1 of the new stack trace is the method that called Add, so the report names the
        /// method where the exception was caught.
        /// </summary>
        public static void Add(System.Exception Ex)
        {
            StackTrace Stack = new StackTrace();              // Create the stack

            String Message = "Error ocurred in '" + Stack.GetFrame(1).GetMethod().Module + "." + Stack.GetFrame(1).GetMethod().Name + "()'. \n" +
                             "                  - Exception : " + Ex.Message;
            String StackTrace = "      - StackTrace: " + Ex.StackTrace;

            Log.Separator();
            Log.Add(TYPE_LCD_MESSAGE.TYPE_ERROR, Message);
            Log.Add(TYPE_LCD_MESSAGE.TYPE_EMPTY, StackTrace);
            Log.Separator();
        }

        /// <summary>
        /// A null Message throws inside CheckMessage; the catch sends that to the console, so
        /// logging never throws to its caller.
        /// </summary>
        public static void Add(TYPE_LCD_MESSAGE Type, String Message)
        {
            try
            {
                if (CheckMessage(Type, Message))
                {
                    AddToLog(Type, Message);
                }
            }
            catch (System.Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        } // Add

        private static void AddToLog(TYPE_LCD_MESSAGE Type, String Message)
        {
            try
            {
                // The UI thread, the base thread and the host's threads all log: one writer at a time.
                lock (PATH_LOG)
                if (InitializedLog)
                {
                    using (StreamWriter SW = File.AppendText(Log.FilePath))
                    {
                        // Example line: " 05/03/2024 14:15:07 -   Error: text", on a 24-hour clock.
                        SW.WriteLine(" {0} - {1} {2}", Type == TYPE_LCD_MESSAGE.TYPE_EMPTY ? String.Empty : DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), GetTypeErrorString(Type), Message);
                        SW.Flush();
                    }
                } // fi
            } // Try
            catch (System.Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            } // Catch
        } // AddToLog

        /// <summary>
        /// Only ensures the folder exists; the day's file itself is created by File.AppendText on
        /// the first write.
        /// </summary>
        private static void CreateLogFile()
        {
            try
            {
                if (File.Exists(FilePath) == false)
                {
                    if (Directory.Exists(PATH_LOG) == false)
                    {
                        Directory.CreateDirectory(PATH_LOG);
                    }
                }
            }
            catch (Exception e)
            {
                // At this point InitializedLog is still false, so this error report is dropped. The
                // error goes on to SetLogger, which keeps the logger off and reports it.
                Log.Add(e);
                throw;
            }
        } // CreateLogFile

        /// <summary>
        /// Removes any file in the folder created more than thirty days ago. Failures are logged,
        /// but during SetLogger logging is still off, so those reports are dropped and setup
        /// continues.
        /// </summary>
        private static void DeleteOldLogs()
        {
            try
            {
                String[] Files = Directory.GetFiles(PATH_LOG);

                foreach (String FileName in Files)
                {
                    if (Directory.GetCreationTime(FileName) < DateTime.Now.AddDays(-EXPIRATION_DAYS))
                    {
                        File.Delete(FileName);
                    }
                } // foreach
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        } // DeleteOldLogs

        /// <summary>
        /// Order matters: InitializedLog becomes true only after both setup steps, so any logging
        /// they do is discarded rather than written to a folder that may not exist.
        /// </summary>
        private static void SetLogger(LCDConfiguration LCDConfig)
        {
            Log.InitializedLog = false;
            try
            {
                Log.CreateLogFile();
                Log.DeleteOldLogs();

                Log.InitializedLog = true;
                // A null argument leaves the previous configuration in place instead of clearing
                // it.
                if (LCDConfig != null)
                {
                    Log.Config = LCDConfig;
                }
            }
            catch (System.Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        } // SetLogger

        private static void SetLoggerPermissions()
        {
            try
            {
                string allUsersDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string usersLogPath = System.IO.Path.Combine(allUsersDataPath, Directory.GetCurrentDirectory() + "\\LOG");
            }
            catch (System.Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        } // SetLoggerPermissions

        /// <summary>
        /// Most labels are eight characters so the message text starts in the same column;
        /// TYPE_MEMORY_LOG and any other type fall to "Unknown:".
        /// </summary>
        private static String GetTypeErrorString(TYPE_LCD_MESSAGE Type)
        {
            switch (Type)
            {
                case TYPE_LCD_MESSAGE.TYPE_ERROR:
                    return "  Error:";

                case TYPE_LCD_MESSAGE.TYPE_EMPTY:
                    return "       ";

                case TYPE_LCD_MESSAGE.TYPE_WARNING:
                    return "Warning:";

                case TYPE_LCD_MESSAGE.TYPE_INFO:
                    return "   Info:";

                case TYPE_LCD_MESSAGE.TYPE_DEVELOPMENT:
                    return " ExtLog:";
            }

            return "Unknown:";
        } // GetTypeErrorString

        /// <summary>
        /// Returns false when any of the three checks fails or reading the configuration throws.
        /// </summary>
        private static Boolean DevelopmentLogFilter(TYPE_LCD_MESSAGE Type)
        {
            try
            {
                if ((Config == null)
                    || (!Config.Development.Enabled)
                    || (Config.Development.Level < (int)Type))
                {
                    return false;
                }

                return true;
            }
            catch (System.Exception Ex)
            {
                Add(Ex);
            }

            return false;
        } // DevelopmentLogFilter

        /// <summary>
        /// True only when a configuration is stored and its MemoryLog flag is set.
        /// </summary>
        private static Boolean MemoryLogFilter()
        {
            try
            {
                if ((Config == null)
                    || (!Config.MemoryLog))
                {
                    return false;
                }

                return true;
            }
            catch (System.Exception Ex)
            {
                Add(Ex);
            }

            return false;
        } // MemoryLogFilter
    } // Log
}
