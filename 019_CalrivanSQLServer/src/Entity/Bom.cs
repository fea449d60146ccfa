    /*
     * Pairs one bom_bomEntity with one bom_parentEntity through plain get/set properties that
     * store whatever is assigned, null included, with no assigned-flag tracking.
     */
    using Microsoft.VisualBasic;
    using System.Runtime.CompilerServices;
namespace Calrivan.SQLServer.Entity
{
	/// <summary>
	/// Bom:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Bom
	{

		private bom_bomEntity bom_bom;
		
		private bom_parentEntity bom_parent;

		public bom_bomEntity Bom_Bom
		{
			get { return bom_bom; }
			
			set { bom_bom = value;  }
			
		}
		
		public bom_parentEntity Bom_parent
		{
			get { return bom_parent; }
			
			set { bom_parent = value;  }
			
		}
    }
}
