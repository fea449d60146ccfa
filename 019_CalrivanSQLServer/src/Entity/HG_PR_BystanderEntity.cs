/*
 * Carries one row keyed by Bys_ID with four string columns, each paired with a flag that its
 * setter turns true. Strings start as string.Empty, so a fresh object never returns null from a
 * getter. Only an explicit null assignment can make one null, and that assignment still sets the
 * flag. The key carries the AutoIncreased attribute and has no flag.
 */
using System;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类HG_PR_BystanderEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HG_PR_BystanderEntity
    {
        	public HG_PR_BystanderEntity()
		{}
		#region Model

		private int _Bys_ID;
		private string _PlateNodeGUID=string.Empty;
		private bool _isNullPlateNodeGUID=false;
		private string _taskid=string.Empty;
		private bool _isNulltaskid=false;
		private string _steps_GUID=string.Empty;
		private bool _isNullsteps_GUID=false;
		private string _Bys_mark=string.Empty;
		private bool _isNullBys_mark=false;

        [Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
        public int Bys_ID
        {
            set{ _Bys_ID=value;}
            get{return _Bys_ID;}
        }

        public string PlateNodeGUID
        {
            // Example: a new entity gives PlateNodeGUID "" with its flag false. After
            // PlateNodeGUID = "" the text is the same but the flag is true, so the two states
            // differ only by the flag.
            set{ _PlateNodeGUID=value;_isNullPlateNodeGUID=true;}
            get{return _PlateNodeGUID;}
        }

        private bool IsNullPlateNodeGUID
        {
            get { return _isNullPlateNodeGUID; }
        }

        public string taskid
        {
            set{ _taskid=value;_isNulltaskid=true;}
            get{return _taskid;}
        }

        private bool IsNulltaskid
        {
            get { return _isNulltaskid; }
        }

        public string steps_GUID
        {
            set{ _steps_GUID=value;_isNullsteps_GUID=true;}
            get{return _steps_GUID;}
        }

        private bool IsNullsteps_GUID
        {
            get { return _isNullsteps_GUID; }
        }

        public string Bys_mark
        {
            set{ _Bys_mark=value;_isNullBys_mark=true;}
            get{return _Bys_mark;}
        }

        private bool IsNullBys_mark
        {
            get { return _isNullBys_mark; }
        }
		#endregion Model

    }
}
