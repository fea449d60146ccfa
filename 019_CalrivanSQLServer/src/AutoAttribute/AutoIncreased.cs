/*
 * Marks a property with a flag the SQL builders read to fill it from a generator on insert and
 * keep it out of SET on update.
 */
using System;

namespace Calrivan.SQLServer.AutoAttribute
{
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncreased : Attribute
    {
        private bool _increased;

        public bool Increased
        {
            get { return _increased; }
            set { _increased = value; }
        }

        public AutoIncreased(bool increased)
        {
            Increased = increased;
        }
    }
}
