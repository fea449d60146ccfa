/*
 * Describes one stored image: position, title and type strings, the raw bytes, and width and
 * height. Each value except id has a private flag that turns true when its setter runs. The
 * strings start as String.Empty, while the byte array starts as null.
 */
using System;
namespace Calrivan.SQLServer.Entity
{
	public class HG_SET_ImageEntity
	{
		private int _id;
		private string _Position = String.Empty;
		private bool _isNullPosition;
		private string _ImgTitle = String.Empty;
		private bool _isNullImgTitle;
		private string _ImgType = String.Empty;
		private bool _isNullImgType;
		/// <summary>
		/// With no initializer, ImgData is null until assigned. The setter keeps the array it is
		/// given, so later changes the caller makes to that array show through ImgData.
		/// </summary>
		private byte[] _ImgData;
		private bool _isNullImgData;
		/// <summary>
		/// width and height have no initializer and start at 0. Only their flags show whether 0 was
		/// actually assigned.
		/// </summary>
		private int _width;
		private bool _isNullwidth;
		private int _height;
		private bool _isNullheight;

		[Calrivan.SQLServer.AutoAttribute.AutoIncreased(true)]
		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}

		}

		public string Position
		{
			get
			{
				return _Position;
			}
			set
			{
				 _Position = value;
				 _isNullPosition = true;
			}

		}

		private bool IsNullPosition
		{
			get
			{
				return _isNullPosition;
			}
		}

		public string ImgTitle
		{
			get
			{
				return _ImgTitle;
			}
			set
			{
				 _ImgTitle = value;
				 _isNullImgTitle = true;
			}

		}

		private bool IsNullImgTitle
		{
			get
			{
				return _isNullImgTitle;
			}
		}

		public string ImgType
		{
			get
			{
				return _ImgType;
			}
			set
			{
				 _ImgType = value;
				 _isNullImgType = true;
			}

		}

		private bool IsNullImgType
		{
			get
			{
				return _isNullImgType;
			}
		}

		public byte[] ImgData
		{
			get
			{
				return _ImgData;
			}
			set
			{
				 // Assigning null here still turns the flag true, so the flag does not mean the
				 // data is present.
				 _ImgData = value;
				 _isNullImgData = true;
			}

		}

		private bool IsNullImgData
		{
			get
			{
				return _isNullImgData;
			}
		}

		public int width
		{
			get
			{
				return _width;
			}
			set
			{
				 _width = value;
				 _isNullwidth = true;
			}

		}

		private bool IsNullwidth
		{
			get
			{
				return _isNullwidth;
			}
		}

		public int height
		{
			get
			{
				return _height;
			}
			set
			{
				 _height = value;
				 _isNullheight = true;
			}

		}

		private bool IsNullheight
		{
			get
			{
				return _isNullheight;
			}
		}

	}
}
