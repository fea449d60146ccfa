/*
 * Maps a platenode id to a user id, each with a private assigned flag, under the nodeuser_id key.
 * It imports no System namespace because only ints are used.
 */
namespace Calrivan.SQLServer.Entity
{
	public class HG_WF_nodeuserEntity
	{
		private int _nodeuser_id;
		private int _platenode_id;
		private bool _isNullplatenode_id;
		private int _user_id;
		private bool _isNulluser_id;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int nodeuser_id
		{
			get
			{
				return _nodeuser_id;
			}
			set
			{
				_nodeuser_id = value;
			}

		}

		public int platenode_id
		{
			get
			{
				return _platenode_id;
			}
			set
			{
				 _platenode_id = value;
				 _isNullplatenode_id = true;
			}

		}

		private bool IsNullplatenode_id
		{
			get
			{
				return _isNullplatenode_id;
			}
		}

		public int user_id
		{
			get
			{
				return _user_id;
			}
			set
			{
				 _user_id = value;
				 _isNulluser_id = true;
			}

		}

		private bool IsNulluser_id
		{
			get
			{
				return _isNulluser_id;
			}
		}

	}
}
