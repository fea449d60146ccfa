/*
 * Holds one UserDefine row as five string properties, each a plain get/set over its own backing
 * field; UserDefineLogic_U8 fills it from reader columns of the same names and hands it to BaseDal
 * for insert and update.
 */
using SQLServerDAL.Attributes;

namespace Calrivan.SQLServer.Entity
{
    public class UserDefineEntity_U8
    {
        /// <summary>
        /// DefineId
        /// </summary>
        private string _cID;
        public string cID
        {
            get { return _cID; }
            set { _cID = value; }
        }

        /// <summary>
        /// DefineCode
        /// </summary>
        private string _cValue;
        public string cValue
        {
            get { return _cValue; }
            set { _cValue = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        private string _cAlias;
        public string cAlias
        {
            get { return _cAlias; }
            set { _cAlias = value; }
        }

        /// <summary>
        /// Sorter
        /// </summary>
        private string _cBarCode;
        public string cBarCode
        {
            get { return _cBarCode; }
            set { _cBarCode = value; }
        }

        #region Model
        /// <summary>
        /// pubufts
        /// </summary>
        private string _pubufts;
        /// <summary>
        /// pubufts sits in the Model region but is read and written exactly like the four
        /// properties above it.
        /// </summary>
        public string pubufts
        {
            get { return _pubufts; }
            set { _pubufts = value; }
        }
        #endregion Model
    }
}
