/*
 * Pairs one DataRow with the label, code, level and icon that a tree list shows for it; a null row
 * marks a node not backed by data, such as a root heading. The node does no work itself, and all
 * its values are set by the model that builds it.
 */
using System.Data;
using System.Drawing;

namespace BrameTo.BM.BM_Tree.BaseDataTree.Computation
{
    internal class DataRowNode
    {
        #region Fields
        
        private string _code;
        private int _level;
        private string m_text;
        private Image _icon;
        private DataRow m_row;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the row and text are set here; StrCode and Icon stay null and Level stays 0 until a
        /// caller assigns them.
        /// </summary>
        public DataRowNode(DataRow row, string text)
        {
            m_row = row;
            m_text = text;
        }

        #endregion

        #region Properties

        public string StrCode
        {
            get { return _code; }
            set { _code = value; }
        }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        public Image Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        public DataRow Row
        {
            get { return m_row; }
            set { m_row = value; }
        }
        #endregion
    }
}
