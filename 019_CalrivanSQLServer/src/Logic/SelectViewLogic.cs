/*
 * Builds SELECT statements over BOM, inventory, operation and user-defined tables and runs each
 * through one shared BaseDal, returning DataTables or, in one case, a bool. Each method puts its
 * parameter values into a Hashtable keyed by the name that follows @ in the SQL.
 * SelectBomChildIsBom first calls SelectBomChildId to get a BOM's component rows, then builds one
 * UNION ALL query that picks the newest effective parent version for each part. Two methods change
 * their SQL text when Session.GetcfgType is "Firebird".
 */
using System;
using System.Linq;
using System.Collections;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class SelectViewLogic
    {
        /// <summary>
        /// Single BaseDal used by every method of this instance; the class keeps no other state.
        /// </summary>
        BaseDal dal = new BaseDal();


        /// <summary>
        /// Returns BOM parents whose inventory item is in class bomClassID; the filter is on the
        /// left-joined InventoryClass, so rows with no matching Inventory or class are dropped.
        /// </summary>
        public DataTable SelectBomByClassID(string bomClassID)
        {
            Hashtable tbs = new Hashtable();
            tbs["cInvCCode"] = bomClassID;

            string sql = @"select b.*,c.*,a.*,d.* from v_BOM_BomParent a 
                                  left join Inventory b on a.InvCode=b.cInvCode 
                                  left join InventoryClass c on b.cInvCCode =c.cInvCCode 
                                  left join bom_parent d on a.BomId=d.BomId
                                  where c.cInvCCode=@cInvCCode";

            return dal.SelectCommand(sql, tbs);
        }

        /// <summary>
        /// Same joins as SelectBomByClassID, filtered on the view's BomId instead of the inventory
        /// class.
        /// </summary>
        public DataTable SelectBomByID(string bomID)
        {
            Hashtable tbs = new Hashtable();
            tbs["BomId"] = bomID;

            string sql = @"select b.*,c.*,a.*,d.* from v_BOM_BomParent a 
                                  left join Inventory b on a.InvCode=b.cInvCode 
                                  left join InventoryClass c on b.cInvCCode =c.cInvCCode 
                                  left join bom_parent d on a.BomId=d.BomId
                                  where a.BomId=@BomId";

            return dal.SelectCommand(sql, tbs);
        }

        /// <summary>
        /// Lists one BOM's components with operation description, unit names, warehouse and
        /// department resolved through the joins; the BomId filter is on h, so component rows with
        /// no bom_opcomponent match are excluded.
        /// </summary>
        public DataTable SelectBomChild(string BomId)
        {
            Hashtable tbs = new Hashtable();
            tbs["BomId"] = BomId;

            string sql = @"SELECT d.[Description] as OpDesc,e.cComUnitName as InvUnitName,g.cComUnitName as AuxUnitName,k.cWhName as WhName,
								  l.cDepName as DeptName,
								  b.*,c.*,a.*,f.*,i.*,j.*,h.*,s.* FROM v_bom_opcomponent_rpt  a
                                  left join Inventory b on a.InvCode=b.cInvCode 
                                  left join InventoryClass c on b.cInvCCode =c.cInvCCode
                                  left join v_sfc_operation_rpt d on a.OpSeq=d.OpCode
                                  left join ComputationUnit e on e.cComunitCode=b.cComUnitCode   
                                  left join Inventory_Sub f on b.cInvCode=f.cInvSubCode  
                                  left join ComputationUnit g on a.AuxUnitCode=g.cComunitCode  
                                  left join bom_opcomponent h on a.OpComponentId=h.OpComponentId  
                                  left join bom_opcomponentsub i on a.OpComponentId=i.OpComponentId
                                  left join bom_opcomponentopt j on j.OptionsId=h.OptionsId
                                  left join Warehouse k on j.Whcode=k.cWhCode 
                                  left join Department l on l.cDepCode=j.DrawDeptCode
                                  left join bas_part s on s.InvCode=b.cInvCode 
                                  where h.BomId=@BomId";
            // Only the bracketed column is rewritten; the rest of the text is sent unchanged to
            // either back end.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 不认方括号
                sql = sql.Replace("d.[Description]", "d.Description");
            }


            return dal.SelectCommand(sql, tbs);
        }
        /// <summary>
        /// Same component query as the string overload, but for the set of OpComponentIds taken
        /// from column 0 of each row of dt.
        /// </summary>
        public DataTable SelectBomChild(DataTable dt)
        {
            Hashtable tbs = new Hashtable();
            // The IN list opens with an empty literal so that appending ",@OpComponentIdN" per row
            // always gives valid syntax, even when dt has no rows.
            string sql = @"SELECT d.[Description] as OpDesc,e.cComUnitName as InvUnitName,g.cComUnitName as AuxUnitName,k.cWhName as WhName,
								  l.cDepName as DeptName,
								  b.*,c.*,a.*,f.*,i.*,j.*,h.*,s.* FROM v_bom_opcomponent_rpt  a
                                  left join Inventory b on a.InvCode=b.cInvCode 
                                  left join InventoryClass c on b.cInvCCode =c.cInvCCode
                                  left join v_sfc_operation_rpt d on a.OpSeq=d.OpCode
                                  left join ComputationUnit e on e.cComunitCode=b.cComUnitCode   
                                  left join Inventory_Sub f on b.cInvCode=f.cInvSubCode  
                                  left join ComputationUnit g on a.AuxUnitCode=g.cComunitCode  
                                  left join bom_opcomponent h on a.OpComponentId=h.OpComponentId  
                                  left join bom_opcomponentsub i on a.OpComponentId=i.OpComponentId
                                  left join bom_opcomponentopt j on j.OptionsId=h.OptionsId
                                  left join Warehouse k on j.Whcode=k.cWhCode 
                                  left join Department l on l.cDepCode=j.DrawDeptCode
                                  left join bas_part s on s.InvCode=b.cInvCode
                                  where a.OpComponentId in(''";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // For three rows the text ends
                // in('',@OpComponentId0,@OpComponentId1,@OpComponentId2) and the Hashtable holds
                // the three matching values.
                tbs["OpComponentId" + i] = dt.Rows[i][0].ToString();
                sql += ",@OpComponentId" + i;
            }
            sql += ")";

            return dal.SelectCommand(sql, tbs);
        }

        /// <summary>
        /// For each component of BOM bomID, uses its ComponentId as a PartId and looks up the
        /// latest BOM version of that part effective on or before date.
        /// </summary>
        public DataTable SelectBomChildIsBom(string bomID, DateTime date)
        {
            Hashtable tbs = new Hashtable();
            tbs["BomId"] = bomID;
            // The date is sent as yyyyMMdd text, which the server reads the same way under any
            // date setting when comparing with VersionEffDate.
            tbs["date"] = date.ToString("yyyyMMdd");

            string sql = "";
            DataTable dt1 = SelectBomChildId(bomID);
            // With no component rows no SQL is run and null is returned rather than an empty
            // table, so callers must check for null.
            if (dt1.Rows.Count > 0)
            {
                tbs["PartId0"] = dt1.Rows[0][0].ToString();
                // Each branch wraps top 1 ordered by VersionEffDate DESC in a derived table
                // aliased [i], taking the newest version dated on or before @date; a part with no
                // such version adds no row. For two components the text is branch [0] union all
                // branch [1], with PartId0 and PartId1 bound.
                sql = @"select * from(select top 1 b.*,a.*,d.AutoId from v_BOM_BomParent a 
                                  left join Inventory b on a.InvCode=b.cInvCode     
                                  left join bom_parent d on a.BomId=d.BomId                           
                                  where a.VersionEffDate<= @date and a.PartId=@PartId0 order by a.VersionEffDate DESC)[0]";
                for (int i = 1; i < dt1.Rows.Count; i++)
                {
                    tbs["PartId" + i] = dt1.Rows[i][0].ToString();
                    // Every branch must keep the same column list as the first (b.*, a.*,
                    // d.AutoId) for the UNION ALL to be accepted.
                    sql += @"union all 
                                  select * from(select top 1 b.*,a.* ,d.AutoId from v_BOM_BomParent a 
                                  left join Inventory b on a.InvCode=b.cInvCode   
                                  left join bom_parent d on a.BomId=d.BomId                             
                                  where a.VersionEffDate<= @date and a.PartId=@PartId" + i + " order by a.VersionEffDate DESC)[" + i + "] ";


                }

                DataTable dt = dal.SelectCommand(sql, tbs);
                return dt;
            }

            return null;

        }

        /// <summary>
        /// Returns at most one row: the newest BOM version, effective on or before date, whose
        /// bom_parent.ParentId equals par_id.
        /// </summary>
        public DataTable SelectBomChildBom(string par_id, DateTime date)
        {
            Hashtable tbs = new Hashtable();
            tbs["par_id"] = par_id;
            tbs["date"] = date.ToString("yyyyMMdd");


            string sql = @"select top 1 b.*,a.*,d.AutoId from v_BOM_BomParent a 
                                  left join Inventory b on a.InvCode=b.cInvCode     
                                  left join bom_parent d on a.BomId=d.BomId                           
                                  where a.VersionEffDate<= @date and  d.ParentId=@par_id order by a.VersionEffDate DESC";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird：first 1，日期写作 yyyy-MM-dd
                tbs["date"] = date.ToString("yyyy-MM-dd");
                sql = @"select first 1 b.*,a.*,d.AutoId from v_BOM_BomParent a 
                                  left join Inventory b on a.InvCode=b.cInvCode     
                                  left join bom_parent d on a.BomId=d.BomId                           
                                  where a.VersionEffDate<= @date and  d.ParentId=@par_id order by a.VersionEffDate DESC";
            }

            // Whichever text was chosen, the same two parameter names are bound.
            return dal.SelectCommand(sql, tbs);
        }
        /// <summary>
        /// True when partId has any BOM version effective on or before date; only the row count is
        /// checked, so top 1 just limits the fetch.
        /// </summary>
        public bool BomSonISBom(string partId, DateTime date)
        {
            Hashtable tbs = new Hashtable();
            tbs["partId"] = partId;
            tbs["date"] = date.ToString("yyyyMMdd");

            string sql = @"select top 1 b.*,a.*,d.AutoId from v_BOM_BomParent a 
                                  left join Inventory b on a.InvCode=b.cInvCode     
                                  left join bom_parent d on a.BomId=d.BomId                           
                                  where a.VersionEffDate<= @date and a.PartId=@partId order by a.VersionEffDate DESC";





            DataTable dt = dal.SelectCommand(sql, tbs);



            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns ComponentId and OpComponentId for each component row of bomID;
        /// SelectBomChildIsBom reads column 0, so the column order here matters.
        /// </summary>
        public DataTable SelectBomChildId(string bomID)
        {
            Hashtable tbs = new Hashtable();
            tbs["BomId"] = bomID;

            string sql = @"select ComponentId ,OpComponentId from  bom_opcomponent where BomId=@BomId";


            return dal.SelectCommand(sql, tbs);
        }

        /// <summary>
        /// Lists all operations with work center code and description; operations without a work
        /// center still appear, with null work center columns. Null is passed as parameters because
        /// the SQL has none.
        /// </summary>
        public DataTable SelectOperation()
        {
            string sql = @"select OpCode,a.Description as OpDescription,WcCode,b.Description as WDescription from sfc_operation a 
                                  left join sfc_workcenter b on a.WcId=b.WcId";

            return dal.SelectCommand(sql, null);
        }


        /// <summary>
        /// Returns the UserDef rows whose cClass equals the fixed literal in the SQL.
        /// </summary>
        public DataTable SelectUserDef()
        {
            string sql = @"select * from UserDef where cClass='存货'";

            return dal.SelectCommand(sql, null);
        }

    }
}
