/*
 * Reads and writes materials in RENTANEX_Materials and their links to categories, BOM files,
 * products and permissions, through one BaseDal instance. The SQL text changes with
 * Session.GetcfgType, which is either "SQLServer" or "Firebird". UpdateCommand checks for a
 * duplicate code with SelectMaterialsCode and then updates inside one transaction. DeleteCommand
 * removes the linked rows and the material in a set order, and rolls everything back unless each
 * step deletes at least one row. The search methods add an "imageicon" column to their results,
 * choosing a picture from the MaterialsType_type value of each row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.Helper;
/// <summary>
///RENTANEX_Materials模型
/// </summary>

namespace Calrivan.SQLServer.Logic
{
    public class RENTANEX_MaterialsLogic
    {
        /// <summary>
        /// Commits or rolls back the transactions that UpdateCommand and DeleteCommand open. A SQL
        /// Server transaction is passed as its first argument and a Firebird one as its second,
        /// with null in the other slot.
        /// </summary>
        DBTrans dbtrans = new DBTrans();
        /// <summary>
        /// Every query in this class goes through this one instance. Its methods take the SQL
        /// Server transaction in the third argument and the Firebird transaction in the fourth, and
        /// null means no transaction.
        /// </summary>
        BaseDal dal=new BaseDal();
        /// <summary>
        /// Inserts the entity into the RENTANEX_Materials table outside any transaction and returns
        /// whatever the data layer reports.
        /// </summary>
        public int InsertCommand(RENTANEX_MaterialsEntity rentanex_materials)
        {
            return dal.InsertCommand(rentanex_materials, "RENTANEX_Materials",null,null);
        }

        /// <summary>
        /// 修改物料
        /// </summary>
        /// <param name="rentanex_materials"></param>
        /// <param name="Category_id"></param>
        /// <returns></returns>
        public int UpdateCommand(RENTANEX_MaterialsEntity rentanex_materials, string Category_id)
        {
            //判断是否编码是否重复
            DataTable dt = SelectMaterialsCode(rentanex_materials.Materials_code);
            // A code that is already in use blocks the update only when it belongs to a different
            // material. Only the first matching row is compared against this material.
            if (dt.Rows.Count > 0)
            {
                //说明存在重复编码
                if (Convert.ToInt32(dt.Rows[0]["Materials_id"].ToString()) != rentanex_materials.Materials_id)
                {
                    // Returns 100 before any transaction is opened, to mark a duplicate code. For
                    // example, saving material 7 with the code "A01" while material 9 already
                    // holds "A01" returns 100 here.
                    return 100;
                }
            }

            int result = 0;

            Hashtable hash = new Hashtable();
            string sql = string.Empty;
            using (SQLServerDAL.Helper.Trans trans = new SQLServerDAL.Helper.Trans())
            {
                // The transaction is passed to this call and to the category update, so on SQL
                // Server both commit or roll back together.
                result = dal.UpdateCommand(rentanex_materials, "RENTANEX_Materials", trans,null);
                // The material update must report exactly one row. Any other count rolls back and
                // returns 0.
                if (result == 1)
                {
                    // An empty Category_id leaves the category link as it is. A null value is not
                    // equal to "", so a null still runs the category update, with null as the
                    // parameter.
                    if (Category_id != "")
                    {
                        hash.Clear();
                        hash["Category_id"] = Category_id;
                        hash["Materials_id"] = rentanex_materials.Materials_id;
                        sql = "UPDATE  RENTANEX_MCategory SET Category_id=@Category_id WHERE Materials_id=@Materials_id";
                        // This also has to report exactly 1. A material with no RENTANEX_MCategory
                        // row, or with several, makes the whole update roll back.
                        result = dal.UpdateCommand(sql, hash,trans,null);
                    }
                    else
                    {
                        // No category change was requested, so the material update alone decides
                        // success.
                        result = 1;
                    }
                    if (result == 1)
                    {
                        dbtrans.TransCommit(trans, null);

                        return 1;
                    }
                    else
                    {
                        dbtrans.TransRollBack(trans, null);
                        return 0;
                    }
                }
                else
                {
                    dbtrans.TransRollBack(trans, null);
                    return 0;
                }
            }
        }
        /// <summary>
        /// Deletes one material and its linked rows in a single transaction. The SQL Server branch
        /// runs four deletes and the Firebird branch runs three. Every delete must remove at least
        /// one row. Otherwise, or if any exception is thrown, all the changes roll back and 0 is
        /// returned.
        /// </summary>
        public int DeleteCommand(string id)
        {
            Hashtable hash = new Hashtable();
            // Every delete below uses this same @id parameter.
            hash["id"] = id;

            int result = 0;

            //删除BOM拷贝判断
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    using (SQLServerDAL.Helper.Trans trans = new SQLServerDAL.Helper.Trans())
                    {
                        try
                        {
                            // The category link goes first, then the BOM file rows. The material
                            // row is removed only after both succeed.
                            result = (dal.DeleteCommand("delete from RENTANEX_MCategory where Materials_id=@id", hash, trans, null));
                            if (result > 0)
                            {
                                // A material with no RENTANEX_bomfile row makes this return 0, so
                                // the whole delete rolls back.
                                result = (dal.DeleteCommand("delete  RENTANEX_bomfile where  Materials_id=@id", hash, trans, null));
                                if (result > 0)
                                {
                                    result = (dal.DeleteCommand("delete from RENTANEX_Materials where Materials_id=@id", hash, trans, null));
                                    if (result > 0)
                                    {

                                        // On SQL Server the material must also appear as a child
                                        // in RENTANEX_Product, or the delete rolls back. The
                                        // Firebird branch skips this step.
                                        result = (dal.DeleteCommand("delete from RENTANEX_Product where Materials_sonid=@id", hash, trans, null));
                                        if (result > 0)
                                        {
                                            dbtrans.TransCommit(trans, null);
                                            // On success this returns the number of
                                            // RENTANEX_Product rows deleted, not the number of
                                            // materials deleted.
                                            return result;
                                        }
                                        else
                                        {
                                            dbtrans.TransRollBack(trans, null);
                                            return 0;
                                        }
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(trans, null);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(trans, null);
                                    return 0;
                                }
                            }
                            else
                            {
                                dbtrans.TransRollBack(trans, null);
                                return 0;
                            }
                        }
                        catch (Exception)
                        {
                            dbtrans.TransRollBack(trans, null);
                            return 0;
                        }
                    }
                // This branch uses FbTrans in the fourth argument and leaves RENTANEX_Product rows
                // untouched.
                case "Firebird":
                    using (SQLServerDAL.Helper.FbTrans trans = new SQLServerDAL.Helper.FbTrans())
                    {
                        try
                        {
                            result = (dal.DeleteCommand("delete from RENTANEX_MCategory where Materials_id=@id", hash,null, trans));
                            if (result > 0)
                            {
                                int result1 = (dal.DeleteCommand("delete from RENTANEX_bomfile where  Materials_id=@id", hash, null, trans));
                                if (result1 > 0)
                                {
                                    int result2 = (dal.DeleteCommand("delete from RENTANEX_Materials where Materials_id=@id", hash, null, trans));
                                    if (result2 > 0)
                                    {
                                        dbtrans.TransCommit(null,trans);
                                        // On success this returns the number of RENTANEX_Materials
                                        // rows deleted.
                                        return result2;
                                    }
                                    else
                                    {
                                        dbtrans.TransRollBack(null,trans);
                                        return 0;
                                    }
                                }
                                else
                                {
                                    dbtrans.TransRollBack(null,trans);
                                    return 0;
                                }
                            }
                            else
                            {
                                dbtrans.TransRollBack(null,trans);
                                return 0;
                            }
                        }
                        catch (Exception)
                        {
                            dbtrans.TransRollBack(null,trans);
                            return 0;
                        }
                    }
            }
            // This is reached only when the config type is neither "SQLServer" nor "Firebird".
            // Nothing is deleted in that case.
            return 0;
        }

        /// <summary>
        /// Fills the passed entity from the first row whose Materials_id matches, and returns that
        /// same object. If no row matches, the entity comes back unchanged.
        /// </summary>
        public RENTANEX_MaterialsEntity SelectCommandReader(RENTANEX_MaterialsEntity rentanex_materials, string Materialsid)
        {
            Hashtable hash = new Hashtable();
            hash["Materialsid"] = Materialsid;
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from RENTANEX_Materials where Materials_id=@Materialsid", hash);
            if (reader.Read())
            {
                try
                {
                    // A database NULL turns into "" through ToString, so NULL columns leave the
                    // entity's current value in place instead of being converted.
                    if (!string.IsNullOrEmpty(reader["Materials_id"].ToString()))
                    {
                        rentanex_materials.Materials_id = Convert.ToInt32(reader["Materials_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        rentanex_materials.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_code"].ToString()))
                    {
                        rentanex_materials.Materials_code = Convert.ToString(reader["Materials_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_name"].ToString()))
                    {
                        rentanex_materials.Materials_name = Convert.ToString(reader["Materials_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_specification"].ToString()))
                    {
                        rentanex_materials.Materials_specification = Convert.ToString(reader["Materials_specification"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["MaterialsType_id"].ToString()))
                    {
                        rentanex_materials.MaterialsType_id = Convert.ToInt32(reader["MaterialsType_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_status"].ToString()))
                    {
                        rentanex_materials.Materials_status = Convert.ToInt32(reader["Materials_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_stage"].ToString()))
                    {
                        rentanex_materials.Materials_stage = Convert.ToInt32(reader["Materials_stage"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_color"].ToString()))
                    {
                        rentanex_materials.Materials_color = Convert.ToString(reader["Materials_color"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_texture"].ToString()))
                    {
                        rentanex_materials.Materials_texture = Convert.ToString(reader["Materials_texture"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_weight"].ToString()))
                    {
                        rentanex_materials.Materials_weight = Convert.ToString(reader["Materials_weight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_units"].ToString()))
                    {
                        rentanex_materials.Materials_units = Convert.ToString(reader["Materials_units"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_remarks"].ToString()))
                    {
                        rentanex_materials.Materials_remarks = Convert.ToString(reader["Materials_remarks"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_starttime"].ToString()))
                    {
                        rentanex_materials.Materials_starttime = Convert.ToDateTime(reader["Materials_starttime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Materials_stoptime"].ToString()))
                    {
                        rentanex_materials.Materials_stoptime = Convert.ToDateTime(reader["Materials_stoptime"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // A value that fails to convert, such as a malformed date, closes the reader
                    // here and passes the exception on to the caller.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return rentanex_materials;
        }

        //根据分类id获得物料信息
        public DataTable SelectMaterials(string id,int userid)
        {
            // Lists the materials linked to category id, joined with their type and ordered by
            // MaterialsType_id.
            DataTable dt = new DataTable();
            string sql = null;

            Hashtable hash = new Hashtable();
            hash["id"] = id;
            hash["userid"] = userid;

            // User id 1 sees every material in the category, with no permission filter.
            if (userid == 1)
            {
                sql = @"select * from  RENTANEX_MCategory b 
                        left join RENTANEX_Materials c on b.Materials_id=c.Materials_id
                        left join RENTANEX_MaterialsType d on c.MaterialsType_id=d.MaterialsType_id
                        where b.Category_id=@id 
                        order by c.MaterialsType_id";
            }
            else
            {
                // Other users see only materials that appear as Materials_sonid under a product
                // they hold a permission row for, where the third character of Permissions_code is
                // 1. For example, the code "xx1y" passes and "xx0y" does not.
                sql = @"select * from  RENTANEX_MCategory b 
                        left join RENTANEX_Materials c on b.Materials_id=c.Materials_id
                        left join RENTANEX_MaterialsType d on c.MaterialsType_id=d.MaterialsType_id
                        where b.Category_id=@id and c.Materials_id in( 
                        select Materials_sonid from RENTANEX_Product where Product_id in(  select MP_id from RENTANEX_Permissions
                        where Permissions_memberid=@userid
                        and substring(Permissions_code,3 ,1)=1
                        )
                        ) order by c.MaterialsType_id";
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    // This Replace must match the SQL text above exactly, spaces included. If that
                    // text is edited, the SQL Server syntax is sent to Firebird unchanged.
                    sql = sql.Replace("substring(Permissions_code,3 ,1)=1", "substring(Permissions_code from 3 for 1)='1'");
                }
            }

            dt = dal.SelectCommand(sql, hash);
            return dt;
        }

        //根据物料Code码判断重复
        public DataTable SelectMaterialsCode(string Materials_code)
        {
            // Returns every material whose code equals the argument exactly. UpdateCommand uses
            // the result to detect duplicate codes.
            DataTable dt = new DataTable();
            string sql = null;

            Hashtable hash = new Hashtable();
            hash["Materials_code"] = Materials_code;

            sql = "select * from RENTANEX_Materials where Materials_code=@Materials_code";

            dt = dal.SelectCommand(sql, hash);
            return dt;
        }

        /// <summary>
        /// Searches rows whose Product_parentid is 0 for the word in the material code, name or
        /// specification, or in the type name. Only products this user holds a permission for are
        /// included, with a 1 as the third character of Permissions_code.
        /// </summary>
        public DataTable SelecBOMWord(int userID,string word)
        {
            string sql = null;
            DataTable dt = new DataTable();

            Hashtable hash = new Hashtable();
            hash["id"] = userID;
            hash["word"] = word;
            // The MAX(Permissions_id) subquery keeps only the newest permission row per MP_id for
            // this member. The % wildcards are added in SQL here, unlike in SelectMaterialsWord.
            sql = @"select* from RENTANEX_Product  d left join RENTANEX_Materials a  on d.Materials_sonid=a.Materials_id						
                        left join HG_oc_user c on a.user_id=c.user_id
                        left join RENTANEX_MaterialsType b on b.MaterialsType_id=a.MaterialsType_id 
                        left join RENTANEX_Permissions e on e.MP_id=d.Product_id
                        where substring(e.Permissions_code,3 ,1)='1'    
                        and e.Permissions_memberid=@id
                        and d.Product_parentid=0
                        and e.Permissions_id in(select MAX(Permissions_id) from RENTANEX_Permissions where Permissions_memberid=@id group by MP_id)
                        and(a.Materials_code  like '%'+@word+'%' 
                        or a.Materials_name like '%'+@word+'%' 
                        or a.Materials_specification  like '%'+@word+'%'
                        or b.MaterialsType_name  like '%'+@word+'%')";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird joins text with || instead of +, and the select list names each table's
                // columns with alias.*.
                sql = @"select d.*,a.*,c.*,b.*,e.* from RENTANEX_Product  d left join RENTANEX_Materials a  on d.Materials_sonid=a.Materials_id
                        left join HG_oc_user c on a.user_id=c.user_id
                        left join RENTANEX_MaterialsType b on b.MaterialsType_id=a.MaterialsType_id
                        left join RENTANEX_Permissions e on e.MP_id=d.Product_id
                        where substring(e.Permissions_code from 3 for 1)='1'
                        and e.Permissions_memberid=@id
                        and d.Product_parentid=0
                        and e.Permissions_id in(select MAX(Permissions_id) from RENTANEX_Permissions where Permissions_memberid=@id group by MP_id)
                        and(a.Materials_code like '%' || @word || '%'
                        or a.Materials_name like '%' || @word || '%'
                        or a.Materials_specification like '%' || @word || '%'
                        or b.MaterialsType_name like '%' || @word || '%')";
            }

                dt = dal.SelectCommand(sql, hash);
                // Each row gets a picture loaded from the Resources folder next to the executable.
                // Image.FromFile throws if that file is missing.
                DataColumn imgcol = new DataColumn("imageicon",typeof(System.Drawing.Image));
                dt.Columns.Add(imgcol);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // MaterialsType_type values 1 to 6 each map to one picture. Any other value,
                    // or NULL, leaves imageicon empty.
                    switch (dt.Rows[i]["MaterialsType_type"].ToString())
                    {
                        case "1":
                            dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\box.png");
                            break;
                        case "2":
                            dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\chart_organisation.png");
                            break;
                        case "3":
                            dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_add.png");
                            break;
                        case "4":
                            dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_start.png");
                            break;
                        case "5":
                            dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_go.png");
                            break;
                        case "6":
                            dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog.png");
                            break;
                    }
                }
                return dt;
        }

        //根据物料搜索
        public DataTable SelectMaterialsWord(string id,string word)
        {
            // Searches materials by word. An id that starts with "T" searches every material. Any
            // other id is treated as a product row id whose own material and materials above it
            // are left out. An empty id makes Substring throw.
            string sql = null;

            DataTable dt = new DataTable();
            Hashtable hash = new Hashtable();
            hash["id"] = id;
            // The wildcards are added here, so a word of "bolt" becomes "%bolt%".
            hash["word"] = "%" + word + "%";
            //判断是否是物料类型
            if(id.Substring(0,1).ToString()=="T")
            {
                // This branch has no type filter, so materials of every MaterialsType_type can
                // match.
                sql = @"select * from RENTANEX_Materials a left join RENTANEX_MaterialsType b on b.MaterialsType_id=a.MaterialsType_id
                        left join HG_oc_user c on a.user_id=c.user_id
                        where a.Materials_name like @word 
                        or a.Materials_code  like @word 
                        or a.Materials_specification  like @word
                        or b.MaterialsType_name  like @word";
                dt = dal.SelectCommand(sql, hash);
            }
            else
            {
                // For a config type that is neither value, dt stays as an empty table with no
                // columns.
                switch (global::SQLServer.Session.Session.GetcfgType)
                {
                    case "SQLServer":
                        // @t starts with every product row that carries the same material as row
                        // @id. Each loop pass adds rows for the material of each parent not yet in
                        // @t. It stops when a pass inserts nothing, so @@ROWCOUNT is 0. The final
                        // select leaves out every collected material and keeps only types above 1.
                        sql = @"declare @t table(materials_sonid int,Product_parentid int)
                                            insert @t
                                            select materials_sonid,Product_parentid from rentanex_product where   materials_sonid  in
                                               (select materials_sonid  from rentanex_product where product_id=@id)
                                            while @@ROWCOUNT >0
                                            begin
                                            insert @t 
                                            select materials_sonid,Product_parentid from rentanex_product where   materials_sonid  in
                                               (select a.materials_sonid  from rentanex_product a inner join @t b 
                                               on a.Product_id =b.Product_parentid where a.Materials_sonid not in (select materials_sonid from @t))
                                              
                                            end
                                            select * from RENTANEX_Materials a
                                          left join RENTANEX_MaterialsType b on b.MaterialsType_id=a.MaterialsType_id
                                          left join HG_oc_user c on a.user_id=c.user_id
                                          where (a.Materials_name like @word 
                                          or a.Materials_code  like @word 
                                          or a.Materials_specification  like @word
                                          or b.MaterialsType_name  like @word) " +

                                          @"and a.Materials_id not in 
                                          (select materials_sonid from @t) and b.MaterialsType_type>1";
                        dt = dal.SelectCommand(sql, hash);
                        break;
                    case "Firebird":
                        // Here the excluded material ids come from the RENTANEX_ALLPARID procedure
                        // for @id, and types are again limited to those above 1.
                        sql = @"select * from RENTANEX_Materials a
                                          left join RENTANEX_MaterialsType b on b.MaterialsType_id=a.MaterialsType_id
                                          left join HG_oc_user c on a.user_id=c.user_id
                                          where (a.Materials_name like @word 
                                          or a.Materials_code  like @word 
                                          or a.Materials_specification  like @word
                                          or b.MaterialsType_name  like @word) " +

                                          @" and a.Materials_id not in 
                                          (select distinct Materialsid from RENTANEX_ALLPARID(@id)) and b.MaterialsType_type>1";
                        dt = dal.SelectCommand(sql, hash);
                        break;
                }
                
            }
            // This adds the same picture column as in SelecBOMWord.
            DataColumn imgcol = new DataColumn("imageicon", typeof(System.Drawing.Image));
            dt.Columns.Add(imgcol);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                switch (dt.Rows[i]["MaterialsType_type"].ToString())
                {
                    case "1":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\box.png");
                        break;
                    case "2":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\chart_organisation.png");
                        break;
                    case "3":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_add.png");
                        break;
                    case "4":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_start.png");
                        break;
                    case "5":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_go.png");
                        break;
                    case "6":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog.png");
                        break;
                }
            }

            return dt;
        }

        //根据用户权限搜索
        public DataTable SelectMaterialsByUser(int userId, string word)
        {
            // Searches materials by word in the code, name or specification, or in the type name,
            // and adds the imageicon column.
            Hashtable hash = new Hashtable();
            hash["userId"] = userId;
            hash["word"] = "%" + word + "%";

            string sql = "";
            DataTable dt = null;
            // User id 1 searches all materials. Other users get the same permission filter as
            // SelectMaterials(id, userid).
            if (userId == 1)
            {
                sql = @"select * from RENTANEX_Materials a left join RENTANEX_MaterialsType b on b.MaterialsType_id=a.MaterialsType_id
                        left join HG_oc_user c on a.user_id=c.user_id
                        where a.Materials_name like @word 
                        or a.Materials_code  like @word 
                        or a.Materials_specification  like @word
                        or b.MaterialsType_name  like @word 
                        ";
            }
            else
            {
                sql = @"select * from RENTANEX_Materials a left join RENTANEX_MaterialsType b on b.MaterialsType_id=a.MaterialsType_id
                        left join HG_oc_user c on a.user_id=c.user_id
                        where (a.Materials_name like @word 
                        or a.Materials_code  like @word 
                        or a.Materials_specification  like @word
                        or b.MaterialsType_name  like @word)
                        and  a.Materials_id in( 
                        select Materials_sonid from RENTANEX_Product where Product_id in(  select MP_id from RENTANEX_Permissions
                        where Permissions_memberid=@userId
                        and substring(Permissions_code,3 ,1)=1
                        )
                        ) ";
                // As in SelectMaterials, this rewrite works only while the SQL text matches the
                // search string exactly.
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    sql = sql.Replace("substring(Permissions_code,3 ,1)=1", "substring(Permissions_code from 3 for 1)='1'");
                }
            }
            dt = (dal.SelectCommand(sql, hash));

            DataColumn imgcol = new DataColumn("imageicon", typeof(System.Drawing.Image));
            dt.Columns.Add(imgcol);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                switch (dt.Rows[i]["MaterialsType_type"].ToString())
                {
                    case "1":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\box.png");
                        break;
                    case "2":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\chart_organisation.png");
                        break;
                    case "3":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_add.png");
                        break;
                    case "4":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_start.png");
                        break;
                    case "5":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog_go.png");
                        break;
                    case "6":
                        dt.Rows[i]["imageicon"] = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\Resources\\cog.png");
                        break;
                }
            }

            return dt;
        }

        //根据产品明细主键查找物料明细
        public DataTable SelectMaterialsProperties(int Productid)
        {
            // Given a RENTANEX_Product row id, this returns the material at that row, with its
            // type and user. The WHERE on RENTANEX_Product drops any material that has no such
            // product row.
            Hashtable hash = new Hashtable();
            hash["Productid"] = Productid;

            DataTable dt = new DataTable();

            dt = dal.SelectCommand(@"select * from RENTANEX_Materials left join RENTANEX_Product on RENTANEX_Product.Materials_sonid=RENTANEX_Materials.Materials_id
                                    left join RENTANEX_MaterialsType on RENTANEX_MaterialsType.MaterialsType_id=RENTANEX_Materials.MaterialsType_id
                                    left join HG_oc_user on RENTANEX_Materials.user_id=HG_oc_user.user_id
                                    where RENTANEX_Product.Product_id=@Productid", hash);
            return dt;
        }
        //根据物料主键获得物料明细
        public DataTable SelectMaterialsProperties(string Materials_id)
        {
            // This overload takes a material id as a string, while the int overload takes a
            // product row id. Which one runs depends on the argument type.
            string sql = null;

            Hashtable hash = new Hashtable();
            hash["Materials_id"] = Materials_id;
            sql = @"select * from RENTANEX_Materials a left join RENTANEX_MaterialsType b on b.MaterialsType_id=a.MaterialsType_id
                    left join HG_oc_user c on a.user_id=c.user_id
                    where a.Materials_id=@Materials_id";

            DataTable dt = dal.SelectCommand(sql, hash);
            return dt;
        }

        /// <summary>
        /// 搜索物料表
        /// </summary>
        public DataTable SelectMaterials()
        {
            // Returns the whole RENTANEX_Materials table, with no parameters.
            string sql = "select * from RENTANEX_Materials";
            return dal.SelectCommand(sql, null);
        }

        
    }
}
