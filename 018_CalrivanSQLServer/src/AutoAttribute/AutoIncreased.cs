/*
 * Marks a property as an auto-increment column; the generated SQL reads the Increased flag by
 * reflection, so [AutoIncreased(false)] counts as an ordinary column.
 */
using System;

namespace Calrivan.SQLServer.AutoAttribute
{
    ///<sumary>
    ///表示属性是否是自增列
    ///</sumary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncreased : Attribute
    {
        /// <summary>
        /// Starts as false, but the only constructor always overwrites it with its argument.
        /// </summary>
        private bool _increased = false;

        ///<sumary>
        ///是否是自增列
        ///</sumary>
        public bool Increased 
        { 
            get
            {
                return _increased;
            } 
            set
            {
                _increased = value;
            } 
            
        }

        ///<sumary>
        ///表示属性是否是自增列
        ///<para>increased 是否是自增列</para>
        ///</sumary>
        public AutoIncreased(bool increased)
        {
            Increased = increased;
        }
    }
}
