/*
 * Loads, migrates and saves the display settings held in the fields of one LCDConfiguration:
 * resolution, window location, borders, mouse cursor, memory log and development log. The
 * constructor fills defaults and then Initialize reads settings from one of two sources. If the
 * separate per-setting files exist and the backup directory does not, they are read, written out
 * as a single key-per-line config file and moved into the backup directory; otherwise the single
 * config file is parsed line by line. Loaders report failure by returning false, and most also
 * place a localized error in UserMessage, which AddLogMessage then logs.
 */
using System;
using System.Text;
using System.IO;

namespace LCD_Display.Common
{
    public class LCDConfiguration
    {
        #region " Constants "

        /// <summary>
        /// Relative directory name, so it resolves against the process's current directory. Its
        /// existence is what marks the per-setting files as already moved, and BackUpFile copies
        /// each file into it under the same name.
        /// </summary>
        private const String BACKUP_PATH = "OldConfiguration";

        #endregion

        #region " Types "

        /// <summary>
        /// Holds one user-facing text and whether it is an error; the configuration keeps only one
        /// at a time in UserMessage, so each new message replaces the previous one.
        /// </summary>
        public class Message
        {
            private string m_text;
            private bool m_is_error;

            public string Text
            {
                get { return m_text; }
                set { m_text = value; }
            }

            public bool IsError
            {
                get { return m_is_error; }
                set { m_is_error = value; }
            }

            public Message(String Text, bool IsError)
            {
                this.m_text = Text;
                this.m_is_error = IsError;
            }
        }

        #endregion

        #region " Members "

        private LCD m_lcd;
        private Message m_message;

        /// <summary>
        /// These fields are filled with defaults by the constructor and then overwritten by
        /// whichever loader runs; SaveConfigFile writes these same fields back out.
        /// </summary>
        internal LCDResolution Resolution;
        internal LCDLocation Location;
        internal Boolean MemoryLog;
        internal Boolean ShowBorders;
        internal Boolean MouseVisibility;
        /// <summary>
        /// Level is kept in memory with DEVELOPMENT_LOG_PREFIX added; the config file stores it
        /// without the prefix, so loading adds it and saving subtracts it.
        /// </summary>
        internal LCDDevelopmentLog Development;

        public LCD LCD
        {
            get { return this.m_lcd; }
            set { this.m_lcd = value; }
        }

        public Message UserMessage
        {
            get { return m_message; }
            set { m_message = value; }
        }

        #endregion

        #region " Constructor "

        /// <summary>
        /// Defaults are assigned before Initialize runs, so a missing config file, or any key
        /// absent from it, leaves the default in place. Log.InitLCD receives this instance before
        /// any of the loading steps log anything.
        /// </summary>
        public LCDConfiguration(LCD LCD)
        {
            this.LCD = LCD;
            this.Resolution = new LCDResolution();
            SetDefaultResolution();
            this.Location = new LCDLocation();
            this.Location.X = 0;
            this.Location.Y = 0;
            this.Development.Enabled = false;
            this.Development.Level = 0;
            this.MemoryLog = false;
            this.ShowBorders = false;
            this.MouseVisibility = false;
            this.UserMessage = null;
            Log.InitLCD(this);

            Initialize();
        }
        #endregion

        #region " Public Functions "

        /// <summary>
        /// Rewrites the config file from the current field values; returns false, with the
        /// exception logged, if the file cannot be deleted or written.
        /// </summary>
        public Boolean Save ()
        {
            return SaveConfigFile();
        }

        #endregion

        #region " Internal Functions "

        /// <summary>
        /// Also used as the fallback when a resolution line fails to parse.
        /// </summary>
        internal void SetDefaultResolution()
        {
            this.Resolution.Width = Constants.ScaleValues.DEFAULT_WIDTH;
            this.Resolution.Height = Constants.ScaleValues.DEFAULT_HEIGHT;
        }

        /// <summary>
        /// Replaces any current message with an error one; AddLogMessage only logs messages built
        /// this way.
        /// </summary>
        internal void SetErrorMessage(String Message)
        {
            try
            {
                this.UserMessage = new Message(Message, true);
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        internal void SetInfoMessage(String Message)
        {
            try
            {
                this.UserMessage = new Message(Message, false);
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        /// <summary>
        /// Clears the previous message first so that AddLogMessage logs only an error raised by
        /// this load. Can be called again later to reread the settings from disk.
        /// </summary>
        internal void Initialize()
        {
            this.UserMessage = null;
            InitializeInternal();
            AddLogMessage();
        }

        #endregion

        #region " Private Functions "

        private void InitializeInternal()
        {
            try
            {
                // Backup old configuration
                if (ExistOldConfiguration())
                {
                    if (!SetOldConfiguration())
                    {
                        Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.ERROR, "Error on 'SetOldConfiguration'.");
                    }

                    // The return skips SetConfiguration: after a migration the fields already hold
                    // the values read from the per-setting files, and a failed migration leaves
                    // whatever was read before the failing step.
                    return;
                }

                // Set configuration
                if (!SetConfiguration())
                {
                    Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.ERROR, "Error on 'SetConfiguration'.");
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        /// <summary>
        /// Only error messages reach the log, under the NOT_SET type; info messages and a null
        /// message are ignored.
        /// </summary>
        private void AddLogMessage()
        {
            try
            {
                if (this.UserMessage != null
                    && this.UserMessage.IsError)
                {
                    Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.NOT_SET, this.UserMessage.Text);
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        /// <summary>
        /// The new config file is written before the per-setting files are moved, and the backup
        /// directory is created only in the last step. If reading or saving fails, the per-setting
        /// files stay and the directory is still absent, so ExistOldConfiguration is true again on
        /// the next start and the migration runs again.
        /// </summary>
        private Boolean SetOldConfiguration()
        {
            try
            {
                Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.ERROR, "Exist old configuration...");
                if (!GetOldConfiguration())
                {
                    return false;
                }

                if (!SaveNewConfiguration())
                {
                    return false;
                }

                if (!BackUpOldConfigFiles())
                {
                    return false;
                }

                Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.ERROR, "Backup completed.");

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        /// <summary>
        /// Returns true when the file is missing, keeping the defaults. A line whose setter fails
        /// stops the reading of all later lines and returns false; values set by earlier lines are
        /// kept.
        /// </summary>
        private Boolean SetConfiguration()
        {
            try
            {
                String _line;

                Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.ERROR, "Loading configuration...");

                // Does not exist configuration file
                if (!File.Exists(Constants.FILE_NAME_CONFIG))
                {
                    Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.ERROR, "Default configuration loaded.");

                    return true;
                }

                using (StreamReader _file = new StreamReader(Constants.FILE_NAME_CONFIG))
                {
                    // Get line
                    while ((_line = _file.ReadLine()) != null)
                    {
                        // The key is matched anywhere in the line, not only at its start, and each
                        // key is tested independently. Unknown lines are skipped.
                        if (_line.Contains(Constants.CONFIG_NAME_RESOLUTION))
                        {
                            if (!SetResolution(_line))
                            {
                                return false;
                            }
                        }

                        if (_line.Contains(Constants.CONFIG_NAME_LOCATION))
                        {
                            if (!SetLocation(_line))
                            {
                                return false;
                            }
                        }

                        if (_line.Contains(Constants.CONFIG_NAME_MOUSE))
                        {
                            if (!SetMouse(_line))
                            {
                                return false;
                            }
                        }

                        if (_line.Contains(Constants.CONFIG_NAME_BORDERS))
                        {
                            if (!SetBorders(_line))
                            {
                                return false;
                            }
                        }

                        if (_line.Contains(Constants.CONFIG_NAME_DEVELOPMENT))
                        {
                            if (!SetDevelopment(_line))
                            {
                                return false;
                            }
                        }

                        if (_line.Contains(Constants.CONFIG_NAME_MEMORY))
                        {
                            if (!SetMemory(_line))
                            {
                                return false;
                            }
                        }
                    }
                }

                Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.ERROR, "Configuration loaded.");

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        /// <summary>
        /// Strips the key, then expects exactly two ';'-separated integers: "800;600" gives Width
        /// 800 and Height 600, while "800;600;" splits into three parts and fails. On any failure
        /// the defaults are restored, because TryParse writes straight into the fields and leaves 0
        /// there when it fails.
        /// </summary>
        private Boolean SetResolution(String Line)
        {
            this.UserMessage = null;

            try
            {
                // Replace removes every occurrence of the key, not only a leading one, before the
                // remainder is trimmed.
                Line = Line.Replace(Constants.CONFIG_NAME_RESOLUTION, String.Empty).Trim();
                String[] _split = Line.Split(new char[] { ';' });

                if (_split.Length == 2)
                {
                    if (Int32.TryParse(_split[0], out this.Resolution.Width) &&
                        Int32.TryParse(_split[1], out this.Resolution.Height))
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            SetDefaultResolution();
            SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_LOAD_RESOLUTION"));

            return false;
        }

        /// <summary>
        /// Same format as SetResolution, but a failure does not restore defaults. TryParse writes
        /// straight into the fields and &amp;&amp; stops after the first failure: "10;abc" leaves X
        /// 10 and Y 0, while "abc;20" leaves X 0 and Y at its earlier value.
        /// </summary>
        private Boolean SetLocation(String Line)
        {
            this.UserMessage = null;
            try
            {
                Line = Line.Replace(Constants.CONFIG_NAME_LOCATION, String.Empty).Trim();
                String[] _split = Line.Split(new char[] { ';' });

                if (_split.Length == 2)
                {
                    if (Int32.TryParse(_split[0], out this.Location.X) &&
                        Int32.TryParse(_split[1], out this.Location.Y))
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_LOAD_LOCATION"));

            return false;
        }

        /// <summary>
        /// Enabled is true only when the first part is exactly "1". Level starts at 9 and is
        /// replaced only when a second part parses: "1;2" gives Level 2 + DEVELOPMENT_LOG_PREFIX,
        /// while "1" or "1;x" keeps 9. Every path that does not throw returns true.
        /// </summary>
        private Boolean SetDevelopment(String Line)
        {
            this.UserMessage = null;
            try
            {
                Line = Line.Replace(Constants.CONFIG_NAME_DEVELOPMENT, String.Empty).Trim();
                String[] _split = Line.Split(new char[] { ';' });

                if (_split.Length > 0)
                {
                    this.Development.Enabled = _split[0] == "1";
                    this.Development.Level = 9;
                    Int32 _level;

                    if (_split.Length == 2)
                    {
                        if (Int32.TryParse(_split[1], out _level))
                        {
                            this.Development.Level = _level + Constants.DEVELOPMENT_LOG_PREFIX;

                            return true;
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_LOAD_DEVELOPMENT"));

            return false;
        }

        /// <summary>
        /// Only a remainder of exactly "1" after trimming turns the flag on; "0", "true" or an
        /// empty value all turn it off. The error path is reached only by an exception.
        /// </summary>
        private Boolean SetMemory(String Line)
        {
            this.UserMessage = null;
            try
            {
                Line = Line.Replace(Constants.CONFIG_NAME_MEMORY, String.Empty).Trim();

                this.MemoryLog = Line == "1";

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_LOAD_MEMORY"));

            return false;
        }

        /// <summary>
        /// Same rule as SetMemory: exactly "1" sets MouseVisibility, anything else clears it.
        /// </summary>
        private Boolean SetMouse(String Line)
        {
            this.UserMessage = null;
            try
            {
                Line = Line.Replace(Constants.CONFIG_NAME_MOUSE, String.Empty).Trim();

                this.MouseVisibility = Line == "1";

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_LOAD_MOUSE"));

            return false;
        }

        /// <summary>
        /// Same rule as SetMemory, applied to ShowBorders.
        /// </summary>
        private Boolean SetBorders(String Line)
        {
            this.UserMessage = null;
            try
            {
                Line = Line.Replace(Constants.CONFIG_NAME_BORDERS, String.Empty).Trim();

                this.ShowBorders = Line == "1";

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_LOAD_BORDER"));
            return false;
        }

        /// <summary>
        /// True only when the backup directory is absent and at least one per-setting file exists.
        /// Once BackUpOldConfigFiles has created the directory this stays false, even if
        /// per-setting files appear again.
        /// </summary>
        private Boolean ExistOldConfiguration()
        {
            return (!Directory.Exists(BACKUP_PATH)
                && (File.Exists(Constants.FILE_NAME_MOUSE)
                    || File.Exists(Constants.FILE_NAME_DEVELOPMENT)
                    || File.Exists(Constants.FILE_NAME_MEMORY)
                    || File.Exists(Constants.FILE_NAME_BORDERS)
                    || File.Exists(Constants.FILE_NAME_LOCATION)
                    || File.Exists(Constants.FILE_NAME_RESOLUTION)));
        }

        /// <summary>
        /// Location and resolution are parsed from their files, and a missing file keeps the
        /// current value. The four flags come only from whether their file exists, never from its
        /// contents, and the development level is fixed at DEVELOPMENT_LOG_PREFIX + 3.
        /// </summary>
        private Boolean GetOldConfiguration()
        {
            Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.ERROR, "Getting old configuration...");

            this.UserMessage = null;
            try
            {
                if (!GetLocation_OldMode())
                {
                    SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_LOAD_OLD_LOCATION"));

                    return false;
                }

                if (!GetResolution_OldMode())
                {
                    SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_LOAD_OLD_RESOLUTION"));

                    return false;
                }

                this.Development.Enabled = File.Exists(Constants.FILE_NAME_DEVELOPMENT);
                this.Development.Level = Constants.DEVELOPMENT_LOG_PREFIX + 3;
                this.MouseVisibility = File.Exists(Constants.FILE_NAME_MOUSE);
                this.MemoryLog = File.Exists(Constants.FILE_NAME_MEMORY);
                this.ShowBorders = File.Exists(Constants.FILE_NAME_BORDERS);

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        /// <summary>
        /// Reads the whole file and splits on ';' dropping empty entries, so "10;20" and ";10;;20"
        /// both give X 10 and Y 20. An empty file returns false. Fewer than two entries or a
        /// non-numeric entry throws, which is caught and returns false, and X may already have been
        /// changed by then.
        /// </summary>
        private Boolean GetLocation_OldMode()
        {
            try
            {
                if (!File.Exists(Constants.FILE_NAME_LOCATION))
                {
                    return true;
                }

                String _file_content;
                using (StreamReader _sr = new StreamReader(Constants.FILE_NAME_LOCATION))
                {
                    _file_content = _sr.ReadToEnd();

                    if (!String.IsNullOrEmpty(_file_content))
                    {
                        this.Location.X = Convert.ToInt32(_file_content.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                        this.Location.Y = Convert.ToInt32(_file_content.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)[1]);

                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        /// <summary>
        /// Only the first line is read, and it must split into exactly two integers. Parsing goes
        /// through locals, so on failure Resolution keeps its earlier value, unlike in
        /// SetResolution.
        /// </summary>
        private Boolean GetResolution_OldMode()
        {
            try
            {
                Int32 _width;
                Int32 _height;

                if (!File.Exists(Constants.FILE_NAME_RESOLUTION))
                {
                    return true;
                }

                String _file_content;
                String[] _split;
                using (StreamReader _sr = new StreamReader(Constants.FILE_NAME_RESOLUTION))
                {
                    _file_content = _sr.ReadLine();

                    if (!String.IsNullOrEmpty(_file_content))
                    {
                        _split = _file_content.Split(new char[] { ';' });
                        if (_split != null && _split.Length == 2)
                        {
                            if (Int32.TryParse(_split[0], out _width) && Int32.TryParse(_split[1], out _height))
                            {
                                this.Resolution.Width = _width;
                                this.Resolution.Height = _height;

                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        /// <summary>
        /// Adds the localized save error to UserMessage when SaveConfigFile fails; SaveConfigFile
        /// itself only logs.
        /// </summary>
        private Boolean SaveNewConfiguration()
        {
            this.UserMessage = null;

            try
            {
                if (!SaveConfigFile())
                {
                    SetErrorMessage(Resource.GetString("KEYBOARD_ERROR_SAVE_CONFIG_FILE"));

                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        /// <summary>
        /// The file is deleted and recreated rather than appended to. Each line is the key followed
        /// directly by its value, matching what the Set* parsers strip and split: a location of
        /// 10,20 is written as CONFIG_NAME_LOCATION followed by "10;20". The development level has
        /// the prefix subtracted and is clamped at 0, so any level below the prefix is written as
        /// 0.
        /// </summary>
        private Boolean SaveConfigFile()
        {
            try
            {
                // Delete old file
                if (File.Exists(Constants.FILE_NAME_CONFIG))
                {
                    File.Delete(Constants.FILE_NAME_CONFIG);
                }

                using (StreamWriter _sw = File.CreateText(Constants.FILE_NAME_CONFIG))
                {
                    _sw.WriteLine("{0}{1};{2}", Constants.CONFIG_NAME_LOCATION, this.Location.X, this.Location.Y);
                    _sw.WriteLine("{0}{1};{2}", Constants.CONFIG_NAME_RESOLUTION, this.Resolution.Width, this.Resolution.Height);
                    _sw.WriteLine("{0}{1};{2}", Constants.CONFIG_NAME_DEVELOPMENT, this.Development.Enabled ? "1" : "0", Math.Max(this.Development.Level - Constants.DEVELOPMENT_LOG_PREFIX, 0));
                    _sw.WriteLine("{0}{1}", Constants.CONFIG_NAME_BORDERS, this.ShowBorders ? "1" : "0");
                    _sw.WriteLine("{0}{1}", Constants.CONFIG_NAME_MOUSE, this.MouseVisibility ? "1" : "0");
                    _sw.WriteLine("{0}{1}", Constants.CONFIG_NAME_MEMORY, this.MemoryLog ? "1" : "0");
                    _sw.Flush();
                    _sw.Close();
                }

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        /// <summary>
        /// Creates the backup directory first, then moves each per-setting file that exists. The
        /// first failing move stops the method and leaves that file and the later ones in place;
        /// because the directory now exists, ExistOldConfiguration will not start the migration
        /// again.
        /// </summary>
        private Boolean BackUpOldConfigFiles()
        {
            Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.ERROR, "Backup old configuration...");

            this.UserMessage = null;
            try
            {
                if (!Directory.Exists(BACKUP_PATH))
                {
                    Directory.CreateDirectory(BACKUP_PATH);
                }

                // Back up mouse configuration file
                if (File.Exists(Constants.FILE_NAME_MOUSE))
                {
                    if (!BackUpFile(Constants.FILE_NAME_MOUSE))
                    {
                        SetErrorMessage(String.Format(Resource.GetString("KEYBOARD_ERROR_SAVE_FILE"), Constants.FILE_NAME_MOUSE));

                        return false;
                    }
                }

                // Back up location configuration file
                if (File.Exists(Constants.FILE_NAME_LOCATION))
                {
                    if (!BackUpFile(Constants.FILE_NAME_LOCATION))
                    {
                        SetErrorMessage(String.Format(Resource.GetString("KEYBOARD_ERROR_SAVE_FILE"), Constants.FILE_NAME_LOCATION));

                        return false;
                    }
                }

                // Back up development configuration file
                if (File.Exists(Constants.FILE_NAME_DEVELOPMENT))
                {
                    if (!BackUpFile(Constants.FILE_NAME_DEVELOPMENT))
                    {
                        SetErrorMessage(String.Format(Resource.GetString("KEYBOARD_ERROR_SAVE_FILE"), Constants.FILE_NAME_DEVELOPMENT));

                        return false;
                    }
                }

                // Back up memory configuration file
                if (File.Exists(Constants.FILE_NAME_MEMORY))
                {
                    if (!BackUpFile(Constants.FILE_NAME_MEMORY))
                    {
                        SetErrorMessage(String.Format(Resource.GetString("KEYBOARD_ERROR_SAVE_FILE"), Constants.FILE_NAME_MEMORY));

                        return false;
                    }
                }

                // Back up border configuration file
                if (File.Exists(Constants.FILE_NAME_BORDERS))
                {
                    if (!BackUpFile(Constants.FILE_NAME_BORDERS))
                    {
                        SetErrorMessage(String.Format(Resource.GetString("KEYBOARD_ERROR_SAVE_FILE"), Constants.FILE_NAME_BORDERS));

                        return false;
                    }
                }

                // Back up Resolution configuration file
                if (File.Exists(Constants.FILE_NAME_RESOLUTION))
                {
                    if (!BackUpFile(Constants.FILE_NAME_RESOLUTION))
                    {
                        SetErrorMessage(String.Format(Resource.GetString("KEYBOARD_ERROR_SAVE_FILE"), Constants.FILE_NAME_RESOLUTION));

                        return false;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        /// <summary>
        /// Copies with overwrite into the backup directory, then deletes the original, so it acts
        /// as a move that replaces an earlier backup. The copy comes first so that a failed copy
        /// leaves the original in place.
        /// </summary>
        private Boolean BackUpFile(String FileName)
        {
            try
            {
                File.Copy(FileName, BACKUP_PATH + "/" + FileName, true);
                File.Delete(FileName);

                return true;
            }
            catch (Exception e)
            {
                Log.Add(e);
            }

            return false;
        }

        #endregion
    }
}
