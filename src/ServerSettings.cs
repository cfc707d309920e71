/*
 * Reads a server folder's server.properties into a key/value dictionary and reads white-list.txt,
 * banned-players.txt and ops.txt into line lists, lets callers edit them, and writes them back.
 * Load fills the fields and records the folder. Save and SaveAs first rebuild each text string
 * from the collections through SaveDataToStrings, then write each file under the name it had at
 * load. The properties file is required, while a missing list file leaves its list null. The
 * Settings, BlackList, WhiteList and Ops properties return the live collections, so edits made
 * through them are saved too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace TALTENIA.MineCraftController
{
    public class ServerSettings
    {
        /// <summary>
        /// Selects which of the three line lists an Add, Remove or indexer call works on.
        /// </summary>
        public enum SettingsFile
        {
            WhiteList,
            BlackList,
            Ops
        }

        /// <summary>
        /// Set true by a successful Load or SaveAs and false by a failed Load; a failed SaveAs
        /// leaves it unchanged.
        /// </summary>
        private bool loaded = false;
        public bool Loaded { get { return this.loaded; } }
        /// <summary>
        /// Folder given to the last Load; Load() and Save() reuse it.
        /// </summary>
        private string ServerFolderAddress = "";
        private FileInfo SettingsFileInfo = null;
        private FileInfo WhiteListFileInfo = null;
        private FileInfo BlackListFileInfo = null;
        private FileInfo OpsFileInfo = null;
        /// <summary>
        /// Raw file texts, filled by Load and rebuilt by SaveDataToStrings before every save.
        /// </summary>
        private string SettingsDataString = "";
        private string BlackListDataString = "";
        private string WhiteListDataString = "";
        private string OpsDataString = "";

        private Dictionary<string, string> SettingsData = null;
        private List<string> BlackListData = null;
        private List<string> WhiteListData = null;
        private List<string> OpsData = null;

        /// <summary>
        /// A constructed instance always has its properties loaded, because a failed Load is turned
        /// into a FileLoadException.
        /// </summary>
        public ServerSettings(string AServerFolderAddress)
        {
            if (!Load(AServerFolderAddress))
            {
                throw new FileLoadException("Could not load server settings files!");
            }
        }

        public bool Load()
        {
            return Load(ServerFolderAddress);
        }
        /// <summary>
        /// Any exception, including the FileLoadException for a missing server.properties, is
        /// caught and reported as false. Fields set before the failure keep their new values, and a
        /// list file that is missing on a later call leaves the list from the earlier load in
        /// place.
        /// </summary>
        public bool Load(string AServerFolderAddress)
        {
            bool ret = false;
            try
            {
                ServerFolderAddress = AServerFolderAddress;
                // load minecraft server settings
                var TempPath = Path.Combine(ServerFolderAddress, "server.properties");
                
                if (File.Exists(TempPath))
                {
                    SettingsFileInfo = new FileInfo(TempPath);
                    SettingsDataString = File.ReadAllText(SettingsFileInfo.FullName);                    
                    // parse minecraft server settings
                    SettingsData = SettingsDataString.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                        .ToDictionary(x =>
                            {
                                // A comment line is keyed by its full untrimmed text. Any other
                                // line is keyed by the trimmed text before its first '=', so
                                // 'max-players = 20' is keyed as max-players. A line of only
                                // spaces has no character [0] after Trim, so it throws and Load
                                // fails.
                                if(x.Trim()[0] == '#')
                                    return x;
                                else
                                    return x.Split('=').First().Trim();
                            },
                            x =>
                            {
                                // The line is split at its first '=' only, so "motd=a=b" loads
                                // the value "a=b".
                                string[] TheSettings = x.Split(new char[] { '=' }, 2);

                                // Comment lines and lines without '=' get an empty string as their
                                // value; SaveDataToStrings writes a line without '=' back as key=.
                                if (TheSettings[0].Trim()[0] != '#' && TheSettings.Length >= 2)
                                    return TheSettings[1].Trim().Replace("\r", "").Replace("\n", "");
                                else
                                    return "";
                                
                            }
                            );
                }
                else
                {
                    throw new FileLoadException("Could not find main, required settings file!");
                }

                TempPath = Path.Combine(ServerFolderAddress, "white-list.txt");
                if(File.Exists(TempPath))
                {
                    WhiteListFileInfo = new FileInfo(TempPath);
                    WhiteListDataString = File.ReadAllText(WhiteListFileInfo.FullName);

                    // parse minecraft whitelist
                    // parse \r\n seperated lines contained in file string
                    WhiteListData = WhiteListDataString.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                }

                TempPath = Path.Combine(ServerFolderAddress, "banned-players.txt");
                if(File.Exists(TempPath))
                {
                    BlackListFileInfo = new FileInfo(TempPath);
                    BlackListDataString = File.ReadAllText(BlackListFileInfo.FullName);
                    // same thing
                    BlackListData = BlackListDataString.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                }

                TempPath = Path.Combine(ServerFolderAddress, "ops.txt");
                if(File.Exists(TempPath))
                {
                    OpsFileInfo = new FileInfo(TempPath);
                    OpsDataString = File.ReadAllText(OpsFileInfo.FullName);
                    // parse minecraft Ops
                    OpsData = OpsDataString.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                }

                ret = loaded = true;
            }
            catch
            {
                loaded = false;
            }

            return ret;
        }

        public bool Save()
        {
            return SaveAs(ServerFolderAddress);
        }
        /// <summary>
        /// Writes into FolderAddress but does not change the remembered folder, so a later Save
        /// still targets the loaded folder. Any exception yields false; if a list is null because
        /// its file was absent, SaveDataToStrings throws before any file is written.
        /// </summary>
        public bool SaveAs(string FolderAddress)
        {
            bool ret = false;
            try
            {
                // compile data in data structure form to strings ready for saving
                SaveDataToStrings();

                // Files are written one at a time, so a failure partway through leaves the earlier
                // files already replaced.
                File.WriteAllText(Path.Combine(FolderAddress, SettingsFileInfo.Name), SettingsDataString);
                File.WriteAllText(Path.Combine(FolderAddress, BlackListFileInfo.Name), BlackListDataString);
                File.WriteAllText(Path.Combine(FolderAddress, WhiteListFileInfo.Name), WhiteListDataString);
                File.WriteAllText(Path.Combine(FolderAddress, OpsFileInfo.Name), OpsDataString);
                ret = loaded = true;
            }
            catch
            {
            }
            return ret;
        }

        public void Add(string key, string value)
        {
            // this[key] will add if it doesn't exist
            this[key] = value;
        }
        /// <summary>
        /// Adds the value only if the list lacks it, using an exact, case-sensitive match; a list
        /// left null by a missing file throws NullReferenceException.
        /// </summary>
        public void Add(SettingsFile File, string value)
        {
            switch(File)
            {
                case SettingsFile.WhiteList:
                    if (!WhiteListData.Contains(value))
                        WhiteListData.Add(value);
                    break;
                case SettingsFile.BlackList:
                    if (!BlackListData.Contains(value))
                        BlackListData.Add(value);
                    break;
                case SettingsFile.Ops:
                    if (!OpsData.Contains(value))
                        OpsData.Add(value);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public void Remove(string key)
        {
            if (SettingsData.ContainsKey(key))
            {
                SettingsData.Remove(key);
            }
        }
        /// <summary>
        /// List&lt;T&gt;.Remove drops only the first matching line, so a duplicate read from the
        /// file stays.
        /// </summary>
        public void Remove(SettingsFile File, string value)
        {
            switch (File)
            {
                case SettingsFile.WhiteList:
                    if(WhiteListData.Contains(value))
                        WhiteListData.Remove(value);
                    break;
                case SettingsFile.BlackList:
                    if (BlackListData.Contains(value))
                        BlackListData.Remove(value);
                    break;
                case SettingsFile.Ops:
                    if (OpsData.Contains(value))
                        OpsData.Remove(value);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Settings lines are written in dictionary enumeration order. Comment keys are written
        /// alone and others as key=value, each followed by Environment.NewLine, so a file read with
        /// \n endings is saved with the platform's line ending.
        /// </summary>
        private void SaveDataToStrings()
        {
            SettingsDataString = "";
            foreach (KeyValuePair<string, string> Pair in SettingsData)
            {
                if (Pair.Key.Trim()[0] == '#')
                    SettingsDataString += Pair.Key + Environment.NewLine;
                else
                    SettingsDataString += Pair.Key + "=" + Pair.Value + Environment.NewLine;
            }

            // save blacklist
            BlackListDataString = "";
            BlackListData.ForEach(AName => BlackListDataString += AName + Environment.NewLine);

            // save whitelist
            WhiteListDataString = "";
            WhiteListData.ForEach(AName => WhiteListDataString += AName + Environment.NewLine);


            // save ops
            OpsDataString = "";
            OpsData.ForEach(AName => OpsDataString += AName + Environment.NewLine);
        }

        /// <summary>
        /// A list property returns null when its file was not found at load.
        /// </summary>
        public Dictionary<string, string> Settings { get { return this.SettingsData; } }
        public List<string> BlackList { get { return this.BlackListData; } }
        public List<string> WhiteList { get { return this.WhiteListData; } }
        public List<string> Ops { get { return this.OpsData; } }

        /// <summary>
        /// Get returns null for an absent key. Setting null removes the key and any other value
        /// adds or replaces it, so this["pvp"] = null drops that line on the next save.
        /// </summary>
        public string this[string key]
        {
            get
            {
                if (SettingsData.ContainsKey(key))
                {
                    return SettingsData[key];
                }
                else
                    return null;
            }
            set
            {
                if (value == null)
                {
                    this.Remove(key);
                }
                else
                {
                    if (!SettingsData.ContainsKey(key))
                    {
                        SettingsData.Add(key, value);
                    }
                    else
                    {
                        SettingsData[key] = value;
                    }
                }
            }
        }
        /// <summary>
        /// Reads or replaces a line by position; an index outside the list throws
        /// ArgumentOutOfRangeException from List&lt;T&gt;.
        /// </summary>
        public string this[SettingsFile File, int index]
        {
            get
            {
                switch(File)
                {
                    case SettingsFile.WhiteList:
                        return WhiteListData[index];
                    case SettingsFile.BlackList:
                        return BlackListData[index];
                    case SettingsFile.Ops:
                        return OpsData[index];
                    default:
                        throw new NotImplementedException();
                }
            }
            set
            {
                switch (File)
                {
                    case SettingsFile.WhiteList:
                        WhiteListData[index] = value;
                        break;
                    case SettingsFile.BlackList:
                        BlackListData[index] = value;
                        break;
                    case SettingsFile.Ops:
                        OpsData[index] = value;
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
        }
    }
}
