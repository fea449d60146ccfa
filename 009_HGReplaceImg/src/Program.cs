using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.IO;
using System.Data;
using PictureHandle;

namespace HGReplaceImg
{
    public class Program
    {
        public static void Main(string[] args)
        {
            List<string> imgNames = new List<string>();
            imgNames.Add("logo");
            imgNames.Add("login");
            imgNames.Add("title");
            SqlConnection Conn = new SqlConnection(args[0]);
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = Conn;
            Cmd.CommandText = "select * from HG_SET_Image";
            Cmd.CommandType = CommandType.Text;
            Conn.Open();
            SqlDataReader myReader = Cmd.ExecuteReader();
            string physicalFilePath = string.Empty;
            bool existFlag = false;
            Directory.CreateDirectory("Resources");
            try
            {
                while (myReader.Read())
                {
                    System.Drawing.Bitmap S = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(new MemoryStream((byte[])myReader["ImgData"])));
                    physicalFilePath = "Resources" + Path.DirectorySeparatorChar;
                    physicalFilePath += myReader["Position"].ToString() + ".img";
                    // Picture.Save is called once; a file it cannot write, for example while it is
                    // still locked, is left as it was.
                    if (!existFlag)
                    {
                        existFlag = Picture.Save(S, physicalFilePath, myReader["ImgType"].ToString(), int.Parse(myReader["width"].ToString()), int.Parse(myReader["height"].ToString()));
                    }
                    // Reset so the next row's save loop runs at least once.
                    existFlag = false;


                    // A position that was saved is taken off the list so RemoveImg keeps its file.
                    // Positions outside logo, login and title change nothing.
                    imgNames.Remove(myReader["Position"].ToString());
                }
            }
            catch
            {
                imgNames.Clear();
            }
            Conn.Close();
            // This runs even after an exception ends the reading early, but then the list is empty
            // and no file is deleted. Otherwise any name still listed has its file deleted.
            RemoveImg(imgNames);
        }
        /// <summary>
        /// 去掉没有从数据库获取的数据
        /// </summary>
        static void RemoveImg(List<string> imgNames)
        {

            string physicalFilePath = string.Empty;
            bool existFlag = false;
            foreach (string item in imgNames)
            {
                existFlag = false;
                // The path is relative to the working directory, as in Main.
                physicalFilePath = Path.Combine("Resources", item + ".img");
                if (File.Exists(physicalFilePath))
                {
                    // The delete is attempted once; a file that cannot be deleted, for example while
                    // it is still locked, is left in place.
                    while (!existFlag)
                    {
                        try
                        {
                            File.Delete(physicalFilePath);
                            existFlag = true;
                        }
                        catch
                        {
                            break;
                        }
                    }
                }
            }
        }
    }
}
