/*
 * Stores a prefix, a serial number and a postfix, each with a private flag set true by its setter.
 * ERS_ID is the unflagged key. The strings start as String.Empty and the serial number at 0.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_s_EncodingRulesStoredEntity
	{
		private int _ERS_ID;
		private string _ERS_Prefix = String.Empty;
		private bool _isNullERS_Prefix;
		/// <summary>
		/// ERS_Serialno is an int, so values outside the int range cannot be stored. The class
		/// itself does not increment it.
		/// </summary>
		private int _ERS_Serialno = 0;
		private bool _isNullERS_Serialno;
		private string _ERS_Postfix = String.Empty;
		private bool _isNullERS_Postfix;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int ERS_ID
		{
			get
			{
				return _ERS_ID;
			}
			set
			{
				_ERS_ID = value;
			}

		}

		public string ERS_Prefix
		{
			get
			{
				return _ERS_Prefix;
			}
			set
			{
				 _ERS_Prefix = value;
				 _isNullERS_Prefix = true;
			}

		}

		private bool IsNullERS_Prefix
		{
			get
			{
				return _isNullERS_Prefix;
			}
		}

		public int ERS_Serialno
		{
			get
			{
				return _ERS_Serialno;
			}
			set
			{
				 _ERS_Serialno = value;
				 _isNullERS_Serialno = true;
			}

		}

		private bool IsNullERS_Serialno
		{
			get
			{
				return _isNullERS_Serialno;
			}
		}

		public string ERS_Postfix
		{
			get
			{
				return _ERS_Postfix;
			}
			set
			{
				 // A null postfix is stored as null rather than String.Empty, and the flag is
				 // still set.
				 _ERS_Postfix = value;
				 _isNullERS_Postfix = true;
			}

		}

		private bool IsNullERS_Postfix
		{
			get
			{
				return _isNullERS_Postfix;
			}
		}

	}
}
