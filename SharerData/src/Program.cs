/*
 * Holds the settings and record types for a photo-sharing client, while the entry point itself
 * does nothing. InitData starts with built-in defaults and a small table of site names and URLs,
 * and GetSiteURL looks up a URL by name from that table. SaveToXML writes the settings object to a
 * fixed XML file. LoadFromXML reads that file back and copies each setting into the existing
 * instance. Photo and User are plain field bags, and the enums give the choices for search and
 * download settings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;


namespace SharerData
{
    // =========================================
    // プログラムのエントリ
    // =========================================
    class Program
    {
        /// <summary>
        /// Main has an empty body, so running the program exits at once.
        /// </summary>
        static void Main(string[] args)
        {
        }
    }



    // =========================================
    // 初期値を保持するクラス
    // =========================================
    public class InitData
    {
        // 初期化ファイル
        static string iniXmlFile = "initial.xml";

        // プロパティ
        public string IniXmlFile {
            // The file name is static, so every instance reads and writes the same relative path,
            // which FileStream resolves against the current working directory.
            get { return iniXmlFile; }
        }

        // フォト蔵API 文字列
        public string phZoURL = "http://api.photozou.jp/rest/";
        // 出力フォルダ
        public string outFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

        // メインウィンドウの高さ
        public int    dgvRowHi  = 60;

        // メインウィンドウの大きさ
        public Size   mainWinSize = new Size(861, 500);
        // メインウィンドウのカラム幅
        public int[]  dgvColWid = { 30, 100, 100, 100, 100, 100, 100, 100, 100 };

        // ブラウザで表示するサイトの名前
        // 0番地はフォト蔵のURLとする
        public string[] site_Name = new string[30];
        // ブラウザで表示するサイトのURL
        // 0番地はフォト蔵のURLとする
        public string[] site_URL  = new string[30];


        // 外部ブラウザを起動したときのサイズ(幅)
        public int brwsrWidth = 800;
        // 外部ブラウザを起動したときのサイズ(高さ)
        public int brwsrHight = 700;


        // ダウンロードファイルがかぶったときはどうするか？
        public ComeWrite IsForceWrite = ComeWrite.ForceWrite;

        // 表示上限
        public int srchLimit   = 5;
        // 並び順
        public Type_Order srchOrder = Type_Order.favorite;
        // 著作権
        public Copyright srchCpRight = Copyright.all;
        // タイプ
        public Type_Content typ_Content = Type_Content.photo;


        // コンストラクタ
        public InitData() {
            // フォト蔵のURLを設定
            site_Name[0] = "フォト蔵";
            // Slot 0 is the fallback that GetSiteURL returns for an unknown name, so it must stay
            // filled.
            site_URL[0] = "http://photozou.jp/photo/top";

            // あらかじめ登録したい検索サイトがあればここで設定

            site_Name[1] = "Goole画像検索";
            // Slots 2 to 29 stay null, and GetSiteURL stops at the first null name, so added sites
            // must be packed without gaps.
            site_URL[1] = "http://images.google.co.jp/imghp?hl=ja&ie=UTF-8&tab=wi";
        }

        // URLを文字列で検索（見つからなければ0番地）
        public string GetSiteURL(string siteName) {
            // found starts at 0, so a miss returns site_URL[0]; for names "A", "B", null and a
            // search for "C", the scan stops at index 2 and returns slot 0.
            int found = 0;
            for (int i = 0; i < site_Name.Length; i++) {
                if (site_Name[i] == siteName) {
                    found = i;
                    break;
                }
                // The equality test runs before this null test, so searching for null matches the
                // first empty slot and returns its URL, which is null.
                if (site_Name[i] == null) {
                    break;
                }
            }
            return (site_URL[found]);
        }



        // (メソッド)一連の情報をローカルディスクにXMLファイル形式で保存する
        public void SaveToXML(InitData iniData) {

            // XmlSerializerオブジェクトを作成
            XmlSerializer serializer = new XmlSerializer(typeof(InitData));

            // 書き込むファイルを開く
            using (System.IO.FileStream fs = new System.IO.FileStream(iniXmlFile, System.IO.FileMode.Create)) {
                //シリアル化し、XMLファイルに保存する
                serializer.Serialize(fs, this);
            }
        }

        /// <summary>
        /// The file is deserialized into a temporary object and each field is copied into this
        /// instance, so references already held to this object see the loaded values; FileMode.Open
        /// throws if the file does not exist.
        /// </summary>
        public void LoadFromXML() {
            InitData tmpData;

        // XmlSerializerオブジェクトを作成
            XmlSerializer serializer = new XmlSerializer(typeof(InitData));

            // ファイルを開く
            using (System.IO.FileStream fs = new System.IO.FileStream(iniXmlFile, System.IO.FileMode.Open)) {
                // XMLファイルから読み込み、逆シリアル化する
                tmpData = (InitData)serializer.Deserialize(fs);
            }

            // 各メンバにコピー
            outFolder       = tmpData.outFolder;
            phZoURL         = tmpData.phZoURL;
            dgvRowHi        = tmpData.dgvRowHi;
            // Size is a struct, so this copies the value.
            mainWinSize     = tmpData.mainWinSize;
            srchLimit       = tmpData.srchLimit;
            dgvColWid       = tmpData.dgvColWid;
            srchOrder       = tmpData.srchOrder;
            srchCpRight     = tmpData.srchCpRight;
            typ_Content     = tmpData.typ_Content;
            brwsrHight      = tmpData.brwsrHight;
            brwsrWidth      = tmpData.brwsrWidth;
            // Both arrays are assigned by reference from the deserialized object, replacing this
            // instance's arrays rather than filling them.
            site_Name       = tmpData.site_Name;
            site_URL        = tmpData.site_URL;
            // All fourteen public fields are copied here, and a field added to the class stays at
            // its default after loading unless it is added to this list too.
            IsForceWrite    = tmpData.IsForceWrite;
        }
    }


    // =========================================
    // 写真データ クラス
    // =========================================
    public class Photo
    {
        // 画像id
        public int photo_id;
        // ユーザーid
        public int user_id;
        // ユーザ名,string
        public string nick_name;

        public int album_id;
        // タイトル,string
        public string photo_title;
        // 説明,string
        public string description;
        // 閲覧数
        public int view_num;
        // 権利情報
        public Copyright copyright;
        // タグ列
        public string[] tags;
        // 登録日時
        public DateTime regist_time;
        // サムネイル画像URL
        public string thumbnail_image_url;
        // 元画像URL
        public string original_image_url;

        // リソースファイルの保存先URL
        public string image_url;
        // URL
        public string url;

        // フォト蔵の登録日時を余計な情報を無くして保存
        public string dateStr;

        // 著作権表示文字列
        public string CpRit;

    }


    // =========================================
    // User クラス
    // =========================================
    public class User
    {
        // id
        public int user_id;
        // URL,string
        public string profile_url;
        // ユーザ名,string
        public string nick_name;
        // マイ画像(ファイル名まで、ダイレクトにダウンロードにはできない。サムネイル画像),string
        public string my_pic;
        // 写真投稿数
        public int photo_num;
        // 友達数
        public int friends_num;
    }

    // 画像の権利のタイプ
    public enum Copyright
    {
        /// <summary>
        /// XmlSerializer writes enum values by member name, so renaming a member stops saved
        /// settings files from loading.
        /// </summary>
        normal          = 0,
        creativecommons = 1,
        /// <summary>
        /// all is the default value of srchCpRight in InitData.
        /// </summary>
        all             = 2,
    }

    // 写真か、ビデオか？
    public enum Type_Content
    {
        photo = 0,
        video = 1,
        all   = 2,
    }


    // 写真情報の情報先のタイプ
    public enum Type_Get
    {
        paburick   = 0,
        everyone   = 1,
        album      = 2,
        friend     = 3,
        popular    = 4,
    }

    // 検索結果はどういう順で並ぶか？
    public enum Type_Order
    {
        date      = 0,
        /// <summary>
        /// favorite is the default value of srchOrder in InitData.
        /// </summary>
        favorite  = 1,
    }

    // 同じ名前のファイルがあったときに、どうするか？
    public enum ComeWrite
    {
        NotWrite  = 0,
        OverWrite = 1,
        /// <summary>
        /// ForceWrite is the default value of IsForceWrite in InitData.
        /// </summary>
        ForceWrite= 2,

    }
}
