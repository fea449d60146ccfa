/*
 * Links two platenode ids, a parent and a child, under an auto-increment key. Each link id has a
 * private assigned flag. The file needs no using System because every field is an int.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_WF_BackStepEntity
	{
		private int _BackStuep;
		private int _platenode_parid;
		private bool _isNullplatenode_parid;
		private int _platenode_sonid;
		private bool _isNullplatenode_sonid;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int BackStuep
		{
			get
			{
				return _BackStuep;
			}
			set
			{
				_BackStuep = value;
			}

		}

		public int platenode_parid
		{
			get
			{
				return _platenode_parid;
			}
			set
			{
				 _platenode_parid = value;
				 _isNullplatenode_parid = true;
			}

		}

		private bool IsNullplatenode_parid
		{
			get
			{
				return _isNullplatenode_parid;
			}
		}

		public int platenode_sonid
		{
			get
			{
				return _platenode_sonid;
			}
			set
			{
				 _platenode_sonid = value;
				 _isNullplatenode_sonid = true;
			}

		}

		private bool IsNullplatenode_sonid
		{
			get
			{
				return _isNullplatenode_sonid;
			}
		}

	}
}
