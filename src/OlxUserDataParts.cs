/*
 * Both classes only hold values: each property reads and writes its own private field with no
 * checks or conversion, so a value comes back exactly as it was set. Objects are built empty and
 * then filled property by property, in any order.
 */
namespace Obsalin
{

	public class OlxUserImages
	{
		private string externalId;
		/// <summary>
		/// Height is 0 until it is set, and negative values are accepted as given.
		/// </summary>
		private int imageHeight;
		/// <summary>
		/// The numeric id is a long kept apart from the string external_id, and the two are never
		/// checked against each other.
		/// </summary>
		private long imageId;
		private string imageUrl;

		public string external_id
		{
			get
			{
				return externalId;
			}
			set
			{
				externalId = value;
			}
		}

		public int height
		{
			get
			{
				return imageHeight;
			}
			set
			{
				imageHeight = value;
			}
		}

		public long id
		{
			get
			{
				return imageId;
			}
			set
			{
				imageId = value;
			}
		}

		public string url
		{
			get
			{
				return imageUrl;
			}
			set
			{
				imageUrl = value;
			}
		}

		public OlxUserImages() : base()
		{
		}
	}

	public class OlxShowroomAddress
	{
		/// <summary>
		/// The pincode is stored as text, so leading zeros are kept.
		/// </summary>
		private string pincode;
		private string firstAddressLine;
		private string secondAddressLine;
		private string localityName;
		private string cityName;
		private string stateName;
		/// <summary>
		/// The coordinates are strings that are never parsed, so any text, including empty or null,
		/// is stored unchanged.
		/// </summary>
		private string latitudeValue;
		private string longitudeValue;

		public string Pincode
		{
			get
			{
				return pincode;
			}
			set
			{
				pincode = value;
			}
		}

		public string addressLine1
		{
			get
			{
				return firstAddressLine;
			}
			set
			{
				firstAddressLine = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return secondAddressLine;
			}
			set
			{
				secondAddressLine = value;
			}
		}

		public string locality
		{
			get
			{
				return localityName;
			}
			set
			{
				localityName = value;
			}
		}

		public string city
		{
			get
			{
				return cityName;
			}
			set
			{
				cityName = value;
			}
		}

		public string state
		{
			get
			{
				return stateName;
			}
			set
			{
				stateName = value;
			}
		}

		public string latitude
		{
			get
			{
				return latitudeValue;
			}
			set
			{
				latitudeValue = value;
			}
		}

		public string longitude
		{
			get
			{
				return longitudeValue;
			}
			set
			{
				longitudeValue = value;
			}
		}

		/// <summary>
		/// Every field starts as null, so any address part that is never set stays null.
		/// </summary>
		public OlxShowroomAddress() : base()
		{
		}
	}
}
