/*
 * Turns a saved API response file into photo ids, Photo values or User values with LINQ to XML.
 * Each method loads the whole file again and matches elements by name at any depth. If nothing
 * matches, the result is an empty list or an object with default fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Xml.Linq;
using SharerData;

namespace RawData
{
	/// <summary>
	/// A XML to photo data.
	/// </summary>
	public class XmlToPhotoData
	{
		public XmlToPhotoData()
		{

		}




		/// <summary>
		/// Raw data of photo.
		/// </summary>
		/// <param name="xmlFile">XML file.</param>
		internal List<int> GetPhotID(string xmlFile)
		{
			XElement rootXML = XElement.Load(xmlFile);
			//rootXMLがnullだった場合の処理
			if (rootXML == null)
				return null;
			
			// The query is deferred and runs in the foreach below. The (int) cast throws if a
			// photo lacks photo_id or its text is not an integer.
			IEnumerable<Photo> photo_idList = rootXML.Descendants("photo")
					.Select (pho => new Photo(){
					photo_id =(int) pho.Element("photo_id")
				});

			List<int> photo_IdList = new List<int> ();
			//photoidが入っている。
			foreach (Photo pho in photo_idList) {
				// Ids are added in document order, which Get_ListPhotoInfo then preserves.
				photo_IdList.Add (pho.photo_id);
			}
			return photo_IdList;
		}

		/// <summary>
		/// Gets the A user data from xml.
		/// </summary>
		/// <returns>The A user data from xml.</returns>
		/// <param name="userXML">User xml.</param>
		internal User GetA_UserDataFromXML(string userXML)
		{
			User resUser  = new User();
			XElement rootXML = XElement.Load(userXML);
			
			//rootXMLがnullだった場合の処理
			if (rootXML == null)
				return null;

			// A Photo object is used only to carry the user_id and nick_name fields. A missing or
			// non-integer user_id makes the cast throw.
			IEnumerable<Photo> user =
				from pho  in rootXML.Descendants("user")
					select new Photo{
					user_id = (int)pho.Element("user_id"),
					nick_name = (string)pho.Element("nick_name")

				};
			// If there are several user elements, the last one wins. If there are none, resUser
			// keeps its default fields.
			foreach (Photo phot in user) {
				resUser.user_id = phot.user_id;
				resUser.nick_name = phot.nick_name;

			}
			return resUser;
		}

		/// <summary>
		/// Gets the A photo data from xml.
		/// </summary>
		/// <returns>The A photo data from xml.</returns>
		/// <param name="photXML">Phot xml.</param>
		internal Photo GetA_PhotDataFromXML(string photXML)
		{
			XElement rootXML = XElement.Load(photXML);

			//rootXMLがnullだった場合の処理
			if (rootXML == null)
				return null;
			// Each .Value call throws if its element is missing, and each (int) cast throws if its
			// element is missing or not an integer. tags gets the text of every child of <tags>,
			// or an empty array if it has none. CpRit and dateStr stay raw strings for
			// Get_APhotoInfo to convert.
			IEnumerable<Photo> phot =
				from pho  in rootXML.Descendants("photo")
				select new Photo{
				photo_id = (int)pho.Element("photo_id"),
				user_id = (int)pho.Element("user_id"),
				album_id =(int)pho.Element("album_id"),
				photo_title = pho.Element("photo_title").Value,
				description = pho.Element("description").Value,
				view_num =(int)pho.Element("view_num"),
				CpRit = pho.Element("copyright").Value,
				dateStr = pho.Element("regist_time").Value,
				thumbnail_image_url = pho.Element("thumbnail_image_url").Value,
				original_image_url = pho.Element("original_image_url").Value,
				image_url = pho.Element("image_url").Value,
				tags = pho.Element("tags").Elements().Select(a => a.Value).ToArray()
			};
			Photo photo = new Photo ();

			// The query runs here. With several photo elements the last one overwrites the earlier
			// ones, and with none the Photo keeps its default fields.
			foreach (Photo pho in phot) {
				photo.photo_id = pho.photo_id;
				photo.user_id = pho.user_id;
				photo.album_id = pho.album_id;
				photo.photo_title = pho.photo_title;
				photo.description = pho.description;
				photo.view_num = pho.view_num;
				photo.CpRit = pho.CpRit;
				photo.dateStr = pho.dateStr;
				photo.thumbnail_image_url = pho.thumbnail_image_url;
				photo.original_image_url = pho.original_image_url;
				photo.image_url = pho.image_url;
				photo.tags = pho.tags;
			}


			return photo;
		}



	}
}
