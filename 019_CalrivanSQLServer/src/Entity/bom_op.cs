/*
 * Pairs one bom_opcomponentEntity with one bom_opcomponentoptEntity so both can be passed as one
 * object. Both references start null and are set independently, with no assigned flags and no
 * check that the two match.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// bom_op
	/// </summary>
	public class bom_op
	{
		#region 构造函数和属性

		public bom_op()
		{}
		
		private bom_opcomponentEntity _op;
		private bom_opcomponentoptEntity _opop;
		
		public bom_opcomponentEntity op
		{
			get { return _op; }       
			set 
			{ 
				_op = value;
			}
		}
			
		public bom_opcomponentoptEntity opop
		{
			get { return _opop; }       
			set 
			{ 
				_opop = value;
			}
		}
		
		#endregion
	}
}
