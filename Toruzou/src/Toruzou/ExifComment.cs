/*
 * Reads and rewrites an image file's comment property through System.Drawing. WriteExifComment
 * loads the file into a Bitmap and sets the property according to the mode given. SaveJpegFile
 * then saves to a temporary JPEG in the same folder and copies it over the original, because the
 * Bitmap holds the source file open. GetComment returns the first matching property's text. The
 * static tmpFile field holds each write's temporary path.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using SharerData;
using System.Windows.Forms;

namespace Toruzou
{
    public static class ExifComment
    {
        private const int IdCome = 0x9286;
        private static string tmpFile = "";

        /// <summary>
        /// Exifコメントを上書きする
        /// </summary>
        /// <param name="imgFile">ファイルパス</param>
        /// <param name="comment">コメント</param>
        /// <param name="IsForceWrite">true: Exifの有無に関わらず強制書き込み（１個目の属性を上書き）</param>
        public static bool WriteExifComment(string imgFile, string comment, ComeWrite IsForceWrite)
        {
            tmpFile = GetTmpFile(imgFile);

            //保存データ
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(imgFile);
            bool isWrite = false;
            // Whenever it returns, the method returns true, even in OverWrite mode when no comment
            // property exists and nothing is saved.
            switch (IsForceWrite)
            {
                case ComeWrite.ForceWrite:
                    isWrite = WriteForceCome(bmp, comment);
                    break;
                case ComeWrite.OverWrite:
                    for (int i = 0; i < bmp.PropertyItems.Length; i++)
                    {
                        PropertyItem pi = bmp.PropertyItems[i];
                        if (pi.Id == IdCome)
                        {
                            // Eight '\0' characters become eight zero bytes in Shift_JIS ahead of
                            // the text, so "abc" gives an 11-byte value and Len 11; GetComment
                            // trims them back off.
                            comment = new string('\0', 8) + comment;
                            pi.Value = Encoding.GetEncoding("shift_jis").GetBytes(comment);
                            pi.Len = pi.Value.Length;
                            bmp.SetPropertyItem(pi);
                            isWrite = true;
                            break;
                        }
                    }
                    break;
                case ComeWrite.NotWrite:
                    // Returns before any save, so the file is left untouched.
                    bmp.Dispose();
                    return true;
            }

            //freeをしないで上書きすると、Bitmap.FromStreamを使っていない限り例外が起こる
            if (isWrite)
                try
                {
                    SaveJpegFile(imgFile, tmpFile, bmp);
                }
                catch (Exception ee)
                {
                    throw new Exception(ee.Message);
                }
            bmp.Dispose();
            return true;
        }

        /// <summary>
        /// Repurposes the first existing property, or creates an empty one through its non-public
        /// constructor when the image has none, and turns it into the comment property.
        /// </summary>
        private static bool WriteForceCome(System.Drawing.Bitmap bmp, string comment)
        {
            // 属性が一つもなければ新しく作る
            PropertyItem p = bmp.PropertyItems.Length > 0 ? bmp.PropertyItems[0]
                : (PropertyItem)Activator.CreateInstance(typeof(PropertyItem), true);
            p.Id = IdCome;
            p.Type = 7;

            comment = new string('\0', 8) + comment;
            p.Value = Encoding.GetEncoding("shift_jis").GetBytes(comment);
            p.Len = p.Value.Length;
            bmp.SetPropertyItem(p);

            return true;
        }

        private static string GetTmpFile(string saveFile)
        {
            // Gives a name of "Temp", then 32 hex digits, then ".jpg", in the image's own folder.
            string dir = Path.GetDirectoryName(saveFile);
            // 同じ名前のファイルがあっても重ならない名前
            string tmpFile = Path.Combine(dir, "Temp" + Guid.NewGuid().ToString("N") + ".jpg");
            return tmpFile;
        }

        /// <summary>
        /// Disposes the bitmap before File.Copy so the original file is released; the output is
        /// re-encoded as JPEG whatever the source format was.
        /// </summary>
        private static bool SaveJpegFile(string imgFile, string tempFile, System.Drawing.Bitmap bmp)
        {
            if (File.Exists(tempFile)) File.Delete(tempFile);
            try
            {
                //画像を一時保存して
                bmp.Save(tempFile, ImageFormat.Jpeg);
            }
            catch (Exception ee)
            {
                bmp.Dispose();
                throw new Exception(ee.Message);
            }

            bmp.Dispose();

            File.Copy(tempFile, imgFile, true);
            File.Delete(tempFile);
            return true;
        }

        /// <summary>
        /// Exifのコメントを取得
        /// </summary>
        internal static string GetComment(string imgFile)
        {
            string retValue = "";
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(imgFile);
            foreach (PropertyItem pItem in bmp.PropertyItems)
            {
                if (pItem.Id == IdCome)
                {
                    // Decodes with Encoding.Default and trims '\0' from both ends, which drops the
                    // eight zero bytes written ahead of the text; returns "" when no property
                    // matches.
                    retValue = Encoding.Default.GetString(pItem.Value);
                    retValue = retValue.Trim(new char[] { '\0' });
                    break;
                }
            }
            bmp.Dispose();
            return retValue;
        }
    }
}
