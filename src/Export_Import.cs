namespace Bestellsoftware
{
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    internal class Export_Import
    {
        public static Export_Import Instance;
        //start
        public void start()
        {
            // Other classes reach this object through Instance, so start must run before them.
            Instance = this;
        }

        //Import config data as a file
        public void ImportConfigData()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "XML File (*.xml)|*.xml";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    using (Stream xmlStream = openFileDialog.OpenFile())
                    {
                        XmlSerializer SerializerObj = new XmlSerializer(typeof(Main.allData));

                        // This replaces the whole settings object and needs Main.Instance to be
                        // set already.
                        Main.Instance.myData = (Main.allData)SerializerObj.Deserialize(xmlStream);                                                                    
                    }
                }
            }
        }

        //Export config data as a file
        public void ExportConfigData()
        {
            SaveFileDialog saveFile = new SaveFileDialog();

            saveFile.Filter = "XML File|*.xml";
            saveFile.Title = "Export Configurations";
            if (saveFile.ShowDialog() != DialogResult.OK) return;
            try
            {
                using (Stream fs = saveFile.OpenFile())
                {
                    XmlSerializer writer =
                        new XmlSerializer(Main.Instance.myData.GetType());
                    writer.Serialize(fs, Main.Instance.myData);
                }
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(string.Format("An error occurred: {0}", exc.Message));
            }    
        }

        //Export config data as a config file
        public void ExportToConfigFile()
        {
            string dir = $@"c:\Elmeza\Bestellsoftware\";
            string path = $@"c:\Elmeza\Bestellsoftware\config.xml";

            if (!Directory.Exists(dir))
            {
                // With the trailing backslash, GetDirectoryName of "c:\Elmeza\Bestellsoftware\"
                // returns that same folder, and CreateDirectory also creates any missing parent
                // folders.
                Directory.CreateDirectory(Path.GetDirectoryName(dir));
            }

            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }

            if (!System.IO.File.Exists(path))
            {
                using (FileStream fs = System.IO.File.Create(path))
                {
                    XmlSerializer writer =
                            new XmlSerializer(Main.Instance.myData.GetType());
                    writer.Serialize(fs, Main.Instance.myData);
                }
            }
        }


        //Import config data as a config file
        public void ImportFromConfigFile()
        {
            string path = $@"c:\Elmeza\Bestellsoftware\config.xml";

            // Mono's MONO_IOMAP maps the backslashes in GetDirectoryName and GetFileName, but not
            // in File.Exists, so the path is checked as rebuilt from those parts.
            if (!System.IO.File.Exists(Path.Combine(Path.GetDirectoryName(path), Path.GetFileName(path))))
            {
                // On first run this writes the current in-memory settings, so the read below
                // always finds a file.
                this.ExportToConfigFile();
            }

            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                XmlSerializer SerializerObj = new XmlSerializer(typeof(Main.allData));
                
                Main.Instance.myData = (Main.allData)SerializerObj.Deserialize(fs);
            }
        }
    }
}
