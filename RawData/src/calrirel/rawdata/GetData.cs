/*
 * Wraps a REST photo API. Each public method builds a query URL from apiURL, GetWebReq downloads
 * the response and saves it to the file named by xmlFile, and XmlToPhotoData parses that file into
 * Photo or User values. Every request overwrites that same file, so each parse has to finish
 * before the next request starts. List calls first collect all photo ids, then make one photo_info
 * and one user_info request per id. Network and parse exceptions go back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using SharerData;

namespace RawData
{
	/// <summary>
	/// Get Data...
	/// </summary>
	public class GetData
	{
		/// <summary>
		/// Base endpoint. Command names such as "photo_info" are appended to it with nothing in
		/// between, so it has to end with its own separator.
		/// </summary>
		private string apiURL;
		/// <summary>
		/// A relative path, so it resolves against the process's current directory. It is the
		/// single scratch file that every request rewrites.
		/// </summary>
		private string xmlFile = "resp.xml";

		private List<Photo> resList = new List<Photo> ();
		/// <summary>
		/// Parser shared by every call. It reads whatever file path it is given and keeps no
		/// response data between calls.
		/// </summary>
		private XmlToPhotoData resPhotoList = new XmlToPhotoData ();

		/// <summary>
		/// Initializes a new instance of the <see cref="RawData.GetData"/> class.
		/// </summary>
		/// <param name="url">API url.</param>
		public GetData(string url)
		{
			apiURL = url;
		}

		/// <summary>
		/// フォトidを指定して一枚の写真の情報を取得する
		/// Get_s the A photo info. PhotoId でたまに情報取れないやつがある...
		/// </summary>
		/// <returns>1枚の写真の情報</returns>
		/// <param name="id">Identifier.</param>
		public Photo Get_APhotoInfo(int id)
		{
			/*
             * xmlファイル読み込み
             */
			string apiCommand = apiURL;
			apiCommand += "photo_info";
			apiCommand = apiCommand + "?photo_id=" + id.ToString ();
			try {
				GetWebReq (apiCommand, this.xmlFile);
			} catch (Exception e) {
				throw e;
			}
			// The photo is parsed here, before Get_AUser runs, because that request overwrites the
			// same file.
			Photo tempPhoto = resPhotoList.GetA_PhotDataFromXML(this.xmlFile);
			//この時点では、copyright_datastr でしかない
			//nick_nameはid から得ることにする。一番めんどい。(それだけ時間がかかる)
			tempPhoto.nick_name = Get_AUser (tempPhoto.user_id);

			//変換できなかったら、Now.を代入
			//変換したものはnullにしておく
			DateTime copydate = DateTime.Now;
			// TryParse follows the current culture. If parsing fails, the current time is used
			// instead.
			if (DateTime.TryParse (tempPhoto.dateStr, out copydate)) {
				tempPhoto.regist_time = copydate;
			} else {
				tempPhoto.regist_time = DateTime.Now;
			}
			// The raw date string is cleared once converted, so callers only see regist_time.
			tempPhoto.dateStr = null;

			//情報が取れなかったら、copyrightは既定値のまま
			if (tempPhoto.CpRit != null)
				tempPhoto.copyright = (Copyright)Enum.Parse(typeof(Copyright),tempPhoto.CpRit);
			tempPhoto.CpRit = null;

			return tempPhoto;
		}




		/// <summary>
		/// PhotoのIDだけを取れるからアンコンバートで返しちゃうというのも手か？
		/// </summary>
		public List<Photo> PhotoListPublic(
			string _userID, Type_Get getType, int limit )
		{
			// _userID must not be null. A whitespace-only id counts as no user.
			string userID = _userID.Trim ();
			string apiCommand = this.apiURL;
			if (userID == "") {
				apiCommand += "photo_list_public";
				apiCommand = apiCommand + "?type=" + getType.ToString ();
			} else {
				apiCommand += "photo_list_public";
				// paburick is sent as the literal "public". Every other Type_Get value is sent as
				// its member name.
				if (getType == Type_Get.paburick)
					apiCommand += "?type=public";//この時typeはパブリックのみでないと取れない
				else
					apiCommand = apiCommand + "?type=" + getType.ToString ();
				//公開状態にかかわらず問答無用で取る
				apiCommand = apiCommand + "&user_id=" + userID;
			}
			// Example: ("108484", everyone, 4) gives apiURL +
			// "photo_list_public?type=everyone&user_id=108484&limit=4".
			apiCommand = apiCommand + "&limit=" + limit.ToString ();

			List<Photo> res_photDatas = new List<Photo> ();
			try {
				res_photDatas = Get_ListPhotoInfo (apiCommand, this.xmlFile);
			}catch (Exception e) {
				throw e;
			}
			return res_photDatas;
		}

		/// <summary>
		/// アルバムIDを指定して、写真リストを取得する。
		/// </summary>
		/// <returns>情報を含んだ写真のリスト</returns>
		/// <param name="_userID">User ID.</param>
		/// <param name="_albmID">Albm ID.</param>
		public List<Photo> PhotoListPublic(
			string _userID, string _albmID, int limit )
		{	
			Type_Get getType = Type_Get.everyone;
			string userID = _userID.Trim ();
			string albmID = _albmID.Trim ();
			string switchIDStr = "";
			// There are three cases. With no user, it sends type=everyone and any album id is
			// ignored. With a user and an album, it sends type=album with both ids. With only a
			// user, it sends type=public with user_id.
			switch (userID) {
			case "":
				getType = Type_Get.everyone;
				switchIDStr = "";
				break;
			default:
				if (albmID != "") {
					getType = Type_Get.album;
					switchIDStr = "&user_id=" + userID;
					switchIDStr = switchIDStr + "&album_id=" + albmID;
				} else {
					getType = Type_Get.paburick;
					switchIDStr = "&user_id=" + userID;
				}
				break;

			}



			string apiCommand = this.apiURL;
			apiCommand += "photo_list_public";
			if (getType == Type_Get.paburick)
				apiCommand += "?type=public";
			else
				apiCommand = apiCommand + "?type=" + getType.ToString ();
			// Example: ("108484", "7", 4) ends with
			// "?type=album&user_id=108484&album_id=7&limit=4".
			apiCommand += switchIDStr;
			apiCommand = apiCommand + "&limit=" + limit.ToString ();



			List<Photo> res_photDatas = new List<Photo> ();
			try {
				res_photDatas = Get_ListPhotoInfo (apiCommand, this.xmlFile);
			}catch (Exception e) {
				throw e;
			}
			return res_photDatas;
		}

		/// <summary>
		/// Photolist_by_
		/// </summary>
		/// <returns>情報を含んだ写真のリスト</returns>
		/// <param name="limit">数量制限</param>
		public List<Photo> PhotoListPublic(
			int limit){

			string apiCommand = this.apiURL;
			apiCommand += "photo_list_public";
			// The type is fixed to popular, with no user or album filter.
			apiCommand += "?type=popular";
			apiCommand = apiCommand + "&limit=" + limit.ToString ();

			List<Photo> res_photDatas = new List<Photo> ();
			try {
				res_photDatas = Get_ListPhotoInfo (apiCommand, this.xmlFile);
			}catch (Exception e) {

				throw e;
			}
			return res_photDatas;
		}

		/// <summary>
		/// Search the public.
		/// </summary>
		/// <returns>The public.</returns>
		/// <param name="keyW">Key w.</param>
		/// <param name="limit">Limit.</param>
		public List<Photo> SearchPublic(
			string keyW,
			int limit,
			Type_Content type_Content,
			Type_Order type_Order,
			Copyright copyright)
		{
			keyW = keyW.Trim ();
			// keyW must not be null. A blank or whitespace-only keyword is rejected before any
			// request is made.
			if (keyW == "")
				throw new System.Exception ("検索文字がありません");
			//Api 呼び出しを文字列に
				string apiCommand = this.apiURL;
			apiCommand += "search_public";
			// Only the keyword is percent-escaped. A space becomes %20, and non-ASCII text becomes
			// its UTF-8 bytes in %XX form.
			apiCommand = apiCommand + "?keyword=" + Uri.EscapeDataString (keyW); 
			apiCommand = apiCommand + "&limit=" + limit.ToString ();
			apiCommand = apiCommand + "&order_type=" + type_Order.ToString ();
			apiCommand = apiCommand + "&type=" + type_Content.ToString ();
			apiCommand = apiCommand + "&copyright=" + copyright.ToString ();
			List<Photo> res_photDatas = new List<Photo> ();
			try {
				res_photDatas = Get_ListPhotoInfo (apiCommand, this.xmlFile);
			} catch (Exception e) {
				throw e;
			}
			return res_photDatas;
		}

		/// <summary>
		/// 写真のリストの情報を得る。
		/// </summary>
		/// <returns>The _list photo info.</returns>
		/// <param name="APIcomnd">API呼び出し命令</param>
		/// <param name="xmlFile">Xml file.</param>
		List<Photo> Get_ListPhotoInfo(string APIcomnd, string xmlFile)
		{
			try {
				GetWebReq (APIcomnd, xmlFile);
			} catch (Exception e) {
				throw e;
			}

			//生XMLから、写真の情報を引き出す
			List<int> photo_IdList = new List<int> ();
			// All ids are copied into a list before the loop, because each Get_APhotoInfo call
			// overwrites the file they came from.
			photo_IdList = resPhotoList.GetPhotID (xmlFile);


			//写真idを見て生XMLから写真情報を抜く
			List<Photo> photo_DatasList = new List<Photo> ();
			// n ids cost 1 + 2n requests in total. For example, limit 4 can mean up to 9 requests.
			// Results keep the id order of the response.
			foreach (int photoId in photo_IdList) {
				photo_DatasList.Add (Get_APhotoInfo (photoId));
			}
			return photo_DatasList;
		}

		/// <summary>
		/// ユーザに関する情報を一枚取る。
		/// </summary>
		/// <returns>名前</returns>
		/// <param name="id">identifier.</param>
		string Get_AUser(int id)
		{

			/*
             * xmlファイル読み込み
             */
			string apiCommand = apiURL;
			apiCommand += "user_info";
			apiCommand = apiCommand + "?user_id=" + id.ToString ();
			try {
				GetWebReq (apiCommand, this.xmlFile);
			} catch (Exception e) {
				throw e;
			}

			// Only nick_name is used. It is read before any later request replaces the file.
			User tempUser = resPhotoList.GetA_UserDataFromXML(this.xmlFile);
			return tempUser.nick_name;

		}




		/// <summary>
		/// レスポンスを取る。
		/// </summary>
		/// <returns>The web req.</returns>
		/// <param name="APIcomnd">API呼び出し命令</param>
		/// <param name="file">アウトプットファイル名(入出力ファイル)</param>
		string GetWebReq(string APIcomnd, string file)
		{
			//System.Net namespace.
			HttpWebRequest myReq =	(HttpWebRequest)WebRequest.Create (APIcomnd);
			HttpWebResponse myRes = null;

			try 
			{
				// GetResponse throws WebException on a network failure or an error HTTP status.
				myRes = (HttpWebResponse)myReq.GetResponse ();
			}
			catch (System.Exception e) 
			{
				throw e;
			}



			// The body is decoded as UTF-8.
			Stream resStream = myRes.GetResponseStream ();
			StreamReader sr =
				new StreamReader (resStream, System.Text.Encoding.UTF8);
			/*
			 * xmlファイル書き込み
			 */
			try {
				xmlWrite (sr, file);
			} finally {
				// Closing the reader also closes the response stream it wraps.
				sr.Close ();
			}
			//レスが存在するかどうか
			if (!resOK ()) 
				return "No res";
			// An empty string means the saved stat value contained "ok". Otherwise "No res" was
			// returned above. Either way, the file remains written for parsing.
			return "";

		}

		/// <summary>
		/// XML 内のXMLresponse の情報が正しく取得できているか。
		/// stat=okかどうか
		/// </summary>
		/// <returns><c>true</c>, if ok was reses, <c>false</c> otherwise.</returns>
		bool resOK()
		{
			//チェック用
			StreamReader bufRES = new StreamReader (xmlFile);
			string bufStr = "";
			string readString = "";
			int readNum = 0;
			// It reads at most six lines, because the counter is incremented after each append and
			// the loop stops once it passes 5. The lines are joined without separators.
			while (true) {
				readString = bufRES.ReadLine ();
				if (readString == null) {
					break;
				}
				bufStr += readString;
				//先頭の数行だけ読む
				if (++readNum > 5)
					break;	
			}
			bufRES.Close ();
			string stat = "<rsp stat=";
			int n = bufStr.IndexOf (stat);
			// Example: `<rsp stat="ok">` leaves the five characters `"ok">` after the marker,
			// which contains "ok". A value of "fail" leaves `"fail` and the check returns false.
			// It reads the file named by the xmlFile field, which is also the file every caller
			// writes.
			string tempStr = bufStr.Substring (n + stat.Length, 5);
			return tempStr.Contains ("ok");
		}

		/// <summary>
		/// Xmls the write.
		/// </summary>
		/// <param name="sr">xmlを読み取ったストリーム</param>
		/// <param name="file">ファイル名</param>
		void xmlWrite(StreamReader sr, string file)
		{
			// Creates the file, or truncates an existing one, and writes UTF-8. Each line ending
			// is rewritten as the platform newline.
			StreamWriter xmlOut = new StreamWriter (file);
			string outBuffer = "";
			try {
				while ((outBuffer = sr.ReadLine ()) != null) {
					xmlOut.WriteLine (outBuffer);			
				}
			} finally {
				xmlOut.Close ();
			}


		}
	}
}
