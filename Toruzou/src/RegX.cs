/*
 * Pattern helpers that classify URL or text lines and pull identifiers out of them. Every check
 * goes through PatarnMatch, which runs a case-insensitive regex search and reports only whether
 * something matched.
 */
using System;

namespace Toruzou
{
    public class RegX
    {
        internal static bool IsNum(string urlID)
        {
            // Digits only, from start to end, so an empty string fails because + needs at least
            // one digit.
            string patrn = "^[0-9]+$";
            return PatarnMatch(urlID, patrn);
        }

        public static bool IsPict (string url)
        {
            // The extension must end the string, so "a.JPG" passes but "a.jpg?x=1" fails.
            string patrn = "\\.(jpg|jpeg|gif|bmp|png|jp2)$";
            return PatarnMatch(url, patrn);
        }

        public static bool IsPhotozou(string line) 
        {
            string patrn = "http://photozou.jp/";
            return PatarnMatch(line, patrn);
        }

        /// <summary>
        /// パターン一致したらTrueをかえす
        /// </summary>
        private static bool PatarnMatch(string url, string patrn)
        {
            // Builds a new case-insensitive Regex on every call and reports only whether a match
            // exists.
            System.Text.RegularExpressions.Regex ok =
                new System.Text.RegularExpressions.Regex(patrn, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Text.RegularExpressions.Match m = ok.Match(url);
            if (m.Success)
                return true;
            else
                return false;
        }

        /// <summary>
        /// ●●●●photo/123456 　● 一般用
        /// </summary>
        internal static string GetPhotoPicID(string line)
        {
            string picID = "";
            // Keeps the text after the last slash, cut at the first '?'. For example,
            // "a/photo/123456?s=2" gives "123456", while a trailing slash leaves "", which fails
            // the digit test and returns "".
            string[] sp = line.Split('/');
            picID = sp[sp.Length - 1];

            if (picID.Contains("?"))
                picID = picID.Substring(0, picID.IndexOf("?"));

            string patrn = "^[0-9]+$";
            if (PatarnMatch(picID, patrn))
                return picID;
            else
                return "";
        }


        /// <summary>
        /// 写真情報ページのURLからパス情報を返す
        /// ●●●●/photos_and_videos/view/1293024.html
        /// </summary>
        internal static string GetPicPath(string line)
        {
            // The lazy group matches nothing, so this splits at each slash and adds empty
            // captures; the last element is still the text after the final slash, so
            // "x/view/1293024.html" gives "1293024.html".
            string[] m = System.Text.RegularExpressions.Regex.Split(line, "/(\\w*?)",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return m[m.Length-1];
        }

        /// <summary>
        /// フォトぞうのID取得
        /// </summary>
        ///ユーザの写真が含まれているならば
        ///●●●photo/view/●●= ユーザの識別ID
        ///パーマリンクの写真と完全一致するならば
        ///●●●●/photo/●●=  写真の固有ID
        internal static string GetPhotozouPicID(string line)
        {
            //サーバのドメインなしなら終了
            if (!IsPhotozou(line)) return "";

            //サーバのドメイン行抽出
            string photoLine = System.Text.RegularExpressions.Regex.Match(line, "http://photozou.jp.*").Value;

            //パーマリンクの写真を含んでいるかテスト
            System.Text.RegularExpressions.Regex rs =
                new System.Text.RegularExpressions.Regex(@"/\d+", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Text.RegularExpressions.MatchCollection ms = rs.Matches(photoLine);

            if (ms.Count == 0)
                return "";

            // Takes the last slash-plus-digits run and strips its slash: ".../show/123/4567"
            // matches "/123" and "/4567", giving "4567".
            string fotoID = ms[ms.Count-1].Value;
            fotoID = System.Text.RegularExpressions.Regex.Match(fotoID, "[^/].*").Value;

            return fotoID ;
        }

    }
}
