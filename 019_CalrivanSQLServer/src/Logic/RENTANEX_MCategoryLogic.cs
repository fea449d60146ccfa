/*
 * Reads and writes rows of RENTANEX_MCategory, which pairs a Materials_id with a Category_id,
 * through one shared BaseDal instance. The update runs two statements inside a DBTrans
 * transaction. The lookups fetch link rows by category or by material and return a DataTable, a
 * row count, a single id, or an entity filled from the first row. SelectAllMaterials joins the
 * link rows to material and material type data and adds an icon image to each row, chosen by its
 * type code.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using System.Collections;
using SQLServerDAL.Helper;
using Calrivan.SQLServer.Dal;
using System.Drawing;
namespace Calrivan.SQLServer.Logic
{
	/// <summary>
	/// CategoryLogic <br></br>
	/// </summary>
    public class RENTANEX_MCategoryLogic
    {
        /// <summary>
        /// Passes the entity and table name to BaseDal and returns whatever int BaseDal reports.
        /// </summary>
        public int InsertCommand(RENTANEX_MCategoryEntity rentanex_mcategory)
        {
            return dal.InsertCommand(rentanex_mcategory, "RENTANEX_MCategory", null,null);
        }

        /// <summary>
        /// Both statements must each report exactly one row for the transaction to commit and
        /// return 1. Any other count rolls back and returns 0. For example, if two rows share the
        /// entity's Materials_id, the second step returns 2 and the whole change is undone.
        /// </summary>
        public int UpdateCommand(RENTANEX_MCategoryEntity rentanex_mcategory, string Category_id)
        {
            int rowCo = 0;
            using (Trans tran = new Trans())
            {
                rowCo = dal.UpdateCommand(rentanex_mcategory, "RENTANEX_MCategory",null,null);
                if (rowCo == 1)
                {
                    Hashtable htUp = new Hashtable();
                    htUp["Category_id"] = Category_id;
                    htUp["Materials_id"] = rentanex_mcategory.Materials_id;
                    // The Category_id written here comes from the parameter, not from the entity.
                    // The row is matched by the entity's Materials_id.
                    string strSQLUp = "UPDATE  RENTANEX_MCategory SET Category_id=@Category_id WHERE Materials_id=@Materials_id";
                    rowCo = dal.UpdateCommand(strSQLUp, htUp,null,null);
                    if (rowCo == 1)
                    {
                        dbTrans.TransCommit(tran, null);
                        return 1;
                    }
                    else
                    {
                        dbTrans.TransRollBack(tran, null);
                        return 0;
                    }
                }
                else
                {
                    dbTrans.TransRollBack(tran, null);
                    return 0;
                }
            }
        }
        /// <summary>
        /// Shared by every method of the instance, so one object's calls all go through the same
        /// DAL and transaction helper.
        /// </summary>
        private BaseDal dal = new BaseDal();
        private DBTrans dbTrans = new DBTrans();

        /// <summary>
        /// The where text is appended as given after " where ", and a null or empty value reads the
        /// whole table. Only the first row is used. A column whose text is empty, as DBNull gives,
        /// leaves the entity's existing value. The same entity passed in is returned.
        /// </summary>
        public RENTANEX_MCategoryEntity SelectCommandReader(RENTANEX_MCategoryEntity rentanex_mcategory, string where)
        {
            DbDataReader reader = dal.SelectCommandReader("select * from RENTANEX_MCategory" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["MCategory_id"].ToString()))
                    {
                        rentanex_mcategory.MCategory_id = Convert.ToInt32(reader["MCategory_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Category_id"].ToString()))
                    {
                        rentanex_mcategory.Category_id = Convert.ToInt32(reader["Category_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_id"].ToString()))
                    {
                        rentanex_mcategory.Materials_id = Convert.ToInt32(reader["Materials_id"].ToString());
                    }
                }
                catch (Exception err)
                {
                    // Closes the reader before the error leaves the method.
                    reader.Close();
                    throw err;
                }
            }
            reader.Close();
            return rentanex_mcategory;
        }

        /// <summary>
        /// Returns how many link rows have the given Category_id, or 0 when there are none.
        /// </summary>
        public int SelectInfo(string id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            DataTable dtable = dal.SelectCommand("select * from RENTANEX_MCategory where Category_id=@id", ht);
            return dtable.Rows.Count;
        }

        public DataTable SelectCategory(string Materials_id)
        {
            Hashtable ht = new Hashtable();
            ht["Materials_id"] = Materials_id;
            string strSQL = "SELECT * FROM RENTANEX_MCategory WHERE Materials_id=@Materials_id";
            return dal.SelectCommand(strSQL, ht);
        }

        /// <summary>
        /// Returns the first matching row's Category_id. It returns 0 when no row matches, the
        /// value is empty, or conversion fails, so a 0 cannot be told apart from a missing link.
        /// Every exit closes the reader first.
        /// </summary>
        public int SelectCategoryid(string Materialsid)
        {
            Hashtable htSeCaid = new Hashtable();
            htSeCaid["Materialsid"] = Materialsid;
            DbDataReader reader = dal.SelectCommandReader("select * from RENTANEX_MCategory where Materials_id=@Materialsid", htSeCaid);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["Category_id"].ToString()))
                    {
                        int categoryId = Convert.ToInt32(reader["Category_id"].ToString());
                        reader.Close();
                        return categoryId;
                    }
                }
                catch (Exception)
                {
                    reader.Close();
                    return 0;
                }
            }
            reader.Close();
            return 0;
        }

        public DataTable SelectAllMaterials(string Category_id)
        {
            Hashtable ht = new Hashtable();
            ht["Category_id"] = Category_id;
            DataTable dtable = new DataTable();
            // The left joins keep link rows that have no matching material or type, with null
            // columns for those tables. Rows come out sorted by type.
            string strSQL = @"select * from RENTANEX_MCategory a 
                            left join RENTANEX_Materials b on a.Materials_id=b.Materials_id
                            left join RENTANEX_MaterialsType c on b.MaterialsType_id=c.MaterialsType_id
                            where a.Category_id=@Category_id order by c.MaterialsType_type";
            dtable = dal.SelectCommand(strSQL, ht);
            // This column is added after the query, so it holds DBNull until the loop fills it.
            DataColumn dtcol_image = new DataColumn("imageicon", typeof(Image));



            dtable.Columns.Add(dtcol_image);



            for (int i = 0; i < dtable.Rows.Count; i++)
            {
                // The type is compared as text. Codes "1" to "6" each load a file from the
                // Resources folder under the startup path. Any other value, including null, leaves
                // imageicon as DBNull. Image.FromFile throws if a file is absent, which ends the
                // method.
                switch (dtable.Rows[i]["MaterialsType_type"].ToString())
                {
                    case "1":
                        dtable.Rows[i]["imageicon"] = Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\box.png");
                        break;
                    case "2":
                        dtable.Rows[i]["imageicon"] = Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\chart_organisation.png");
                        break;
                    case "3":
                        dtable.Rows[i]["imageicon"] = Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_add.png");
                        break;
                    case "4":
                        dtable.Rows[i]["imageicon"] = Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_start.png");
                        break;
                    case "5":
                        dtable.Rows[i]["imageicon"] = Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_go.png");
                        break;
                    case "6":
                        dtable.Rows[i]["imageicon"] = Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog.png");
                        break;
                    default:
                        break;
                }

            }
            return dtable;



        }
    }
}
