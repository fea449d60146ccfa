/*
 * Stores and looks up images in HG_SET_Image by their Position text through one BaseDal per
 * instance. Every query that names the Position column has a second text for Firebird, chosen when
 * the session configuration type is "Firebird", which writes the column as the quoted identifier
 * "Position". The entity reader fills the caller's entity from the first matching row, including
 * the raw image bytes, and returns null rather than throwing when a value cannot be converted.
 * UpdateImgByPosition rewrites the image fields of every row with the given Position.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
using System.Collections;
using SQLServerDAL;
namespace Calrivan.SQLServer.Logic
{
    public class HG_SET_ImageLogic
    {
        /// <summary>
        /// Each instance creates its own BaseDal, and every method here goes through it.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 增
        /// </summary>
        /// <param name="hg_set_image"></param>
        /// <returns></returns>
        public int InsertCommand(HG_SET_ImageEntity hg_set_image)
        {
            return dal.InsertCommand(hg_set_image, "HG_SET_Image", null, null);
        }
        /// <summary>
        /// 改
        /// </summary>
        /// <param name="hg_set_image"></param>
        /// <returns></returns>
        public int UpdateCommand(HG_SET_ImageEntity hg_set_image)
        {
            return dal.UpdateCommand(hg_set_image, "HG_SET_Image", null, null);
        }

        /// <summary>
        /// read
        /// </summary>
        /// <param name="hg_set_image"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public HG_SET_ImageEntity SelectCommandReader(HG_SET_ImageEntity hg_set_image, string where)
        {
            Hashtable ht = new Hashtable();
            // The where argument is bound as the Position value rather than spliced in as SQL
            // text, so it must hold a position, not a condition.
            ht["position"] = where;
            string sql = "select * from HG_SET_Image where Position=@position";
            // Firebird keeps quoted identifiers exactly as written, so the column is quoted to
            // match its mixed-case name as stored.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select * from HG_SET_Image where \"Position\"=@position";
            }
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader(sql, ht);
            if (reader.Read())
            {
                try
                {
                    if (reader["id"].ToString() != "")
                        hg_set_image.id = Convert.ToInt32(reader["id"].ToString());
                    if (reader["Position"].ToString() != "")
                        hg_set_image.Position = Convert.ToString(reader["Position"].ToString());
                    if (reader["ImgTitle"].ToString() != "")
                        hg_set_image.ImgTitle = Convert.ToString(reader["ImgTitle"].ToString());
                    if (reader["ImgType"].ToString() != "")
                        hg_set_image.ImgType = Convert.ToString(reader["ImgType"].ToString());
                    // A NULL blob gives an empty string here and is skipped. A byte[] gives its
                    // type name, so any stored image passes this test and is cast directly, and a
                    // non-binary value throws InvalidCastException into the catch.
                    if (reader["ImgData"].ToString() != "")
                    {
                        hg_set_image.ImgData = (byte[])reader["ImgData"];
                    }
                }
                catch (Exception)
                {
                    // Unlike the other readers in this document, a failure returns null instead of
                    // rethrowing, so callers must check for null; fields set before the failure
                    // stay on the caller's entity.
                    reader.Close();
                    return null;
                }
            }
            reader.Close();
            return hg_set_image;
        }


        public int DeleteImgByPosition(string position)
        {
            Hashtable ht = new Hashtable();
            ht["position"] = position;
            string sql = "delete from HG_SET_Image where Position=@position";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "delete from HG_SET_Image where \"Position\"=@position";
            }
            // Removes every row whose Position equals position and returns the data layer's
            // result.
            return dal.DeleteCommand(sql, ht, null, null);
        }

        public DataTable SelectImgByPosition(string position)
        {
            Hashtable ht = new Hashtable();
            ht["position"] = position;
            string sql = "select * from HG_SET_Image where Position=@position";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select * from HG_SET_Image where \"Position\"=@position";
            }
            return dal.SelectCommand(sql, ht);
        }
        public DataTable SelectImg()
        {
            // Returns all rows and columns with no filter, so this SQL needs no Firebird form.
            string sql = "select * from HG_SET_Image";
            return dal.SelectCommand(sql, null);
        }
        public int UpdateImgByPosition(HG_SET_ImageEntity _ImageEntity)
        {
            Hashtable ht = new Hashtable();
            // The keys match the parameter names in the SQL; the entity's id is not used, and
            // width and height are sent as the entity holds them.
            ht["ImgData"] = _ImageEntity.ImgData;
            ht["ImgTitle"] = _ImageEntity.ImgTitle;
            ht["ImgType"] = _ImageEntity.ImgType;
            ht["Position"] = _ImageEntity.Position;
            ht["width"] = _ImageEntity.width;
            ht["height"] = _ImageEntity.height;
            string sql = @"update HG_SET_Image set ImgTitle=@ImgTitle,ImgType=@ImgType,ImgData=@ImgData
                                  ,width=@width,height=@height where Position=@Position";
            // In this verbatim string, "" yields one double quote, which produces the Firebird
            // identifier "Position".
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = @"update HG_SET_Image set ImgTitle=@ImgTitle,ImgType=@ImgType,ImgData=@ImgData
                                  ,width=@width,height=@height where ""Position""=@Position";
            }
            return dal.UpdateCommand(sql, ht, null, null);
        }

    }
}
