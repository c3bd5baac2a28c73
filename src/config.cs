/*
 * Saves two lists, one of ints and one of floats, as UTF-8 JSON in data.dat under Unity's
 * persistent data path, and can read that file back or delete it. save writes the data field, but
 * load fills GetData, so loaded values do not appear in data unless copied there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace PriroVia
{
    public class config
    {
        public void save()
        {
            // File.Create replaces any existing data.dat, so each save discards the previous
            // contents.
            FileStream file = File.Create(Application.persistentDataPath + "/data.dat");

            byte[] bytes = Encoding.UTF8.GetBytes(JsonUtility.ToJson(data));
            file.Write(bytes, 0, bytes.Length);

            Debug.Log("All Data Saved!");

            file.Close();


        }

        public Data_save data = new Data_save();

        /// <summary>
        /// load replaces this whole object; if the file is absent it keeps its previous value.
        /// </summary>
        public Data_save GetData = new Data_save();

        [Serializable]
        public class Data_save
        {
            public List<int> int_data = new List<int>();
            public List<float> float_data = new List<float>();



        }

        public void load()
        {
            if (File.Exists(Application.persistentDataPath + "/data.dat"))
            {
                using FileStream file = File.Open(Application.persistentDataPath + "/data.dat", FileMode.Open);

                string json = new StreamReader(file, Encoding.UTF8).ReadToEnd();

                GetData = JsonUtility.FromJson<Data_save>(json);


                Debug.Log("All Data Loaded!");

                file.Close();

            }
        }

        public void Delete()
        {
            if (File.Exists(Application.persistentDataPath + "/data.dat"))
            {
                File.Delete(Application.persistentDataPath + "/data.dat");


            }
        }

    }

}
