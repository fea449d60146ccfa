/*
 * Holds one news row: a key, a title, a time, content and a top value. Every column but News_ID
 * keeps a flag set true by its setter. System is imported for the DateTime column.
 */
using System;
using System.Data.SqlClient;
using Calrivan.SQLServer.AutoAttribute;

namespace Calrivan.SQLServer.Entity
{
    /// <summary>
    /// 实体类,表HG_OA_News的实体
    /// </summary>
	public class HG_OA_NewsEntity
	{
		private int _News_ID;
		private string _News_title = string.Empty;
		private bool _isNullNews_title;
		/// <summary>
		/// A DateTime holds default(DateTime) until assigned, never null, so only its flag shows
		/// whether a time was given.
		/// </summary>
		private DateTime _News_time;
		private bool _isNullNews_time;
		private string _News_content = string.Empty;
		private bool _isNullNews_content;
		/// <summary>
		/// An int with no checks; any value, including 0, is stored and marks the flag.
		/// </summary>
		private int _News_top;
		private bool _isNullNews_top;

		[AutoIncreased(true)]
		public int News_ID
		{
			set{ _News_ID=value;}
			get{return _News_ID;}
		}

		public string News_title
		{
			set{ _News_title=value;_isNullNews_title=true;}
			get{return _News_title;}
		}
		private bool IsNullNews_title
		{
			get{return _isNullNews_title;}
		}

		public DateTime News_time
		{
			set{ _News_time=value;_isNullNews_time=true;}
			get{return _News_time;}
		}
		private bool IsNullNews_time
		{
			get{return _isNullNews_time;}
		}

		public string News_content
		{
			set{ _News_content=value;_isNullNews_content=true;}
			get{return _News_content;}
		}
		private bool IsNullNews_content
		{
			get{return _isNullNews_content;}
		}

		public int News_top
		{
			set{ _News_top=value;_isNullNews_top=true;}
			get{return _News_top;}
		}
		private bool IsNullNews_top
		{
			get{return _isNullNews_top;}
		}

	}
}
