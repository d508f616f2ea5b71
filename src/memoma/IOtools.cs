/*
 * Builds timestamp strings from the current local time and uses them to pick a file path inside a
 * folder that no file occupies yet, creating the folder when needed; it also exposes the directory
 * of the running executable.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace memoma
{
    /// <summary>
    /// IOクラスにできそうなものを入れておく
    /// </summary>
    public class IOtools
    {
        /// <summary>
        /// フォルダを指定すると、ファイル名と拡張子を合成してまだ存在していないファイルパスを返す。
        /// </summary>
        /// <param name="folderName">フォルダ名</param>
        /// <param name="extention">ファイルの拡張子</param>
        /// <returns>ファイルパスの文字列</returns>
        public static string getNewFilenamePath(string folderName,string extention)
        {
            // An empty folder name is rejected with a FieldAccessException before any directory is
            // touched.
            if (folderName.Length == 0)
            {
                throw new FieldAccessException("Folder Name is empty.");
            }
            if (!Directory.Exists(folderName))
            {
                Directory.CreateDirectory(folderName);
            }
                
            // The name is rebuilt from the clock until the combined path names no existing file;
            // the name only changes when the millisecond does, so a clash just loops until the
            // clock moves on.
            string nfp = "";
            // すでに同名のファイルが存在しているときはfilenameを変更する
            do
            {
                nfp = IOtools.getYearMonthDateMinuteSecondMS();
            } while (File.Exists(Path.Combine(folderName, nfp+@"."+extention)));

            return(Path.Combine(folderName, nfp+@"."+extention));
        }
        
        public static string getYearMonthDateMinuteSecondMS()
        {
            DateTime date = DateTime.Now; // 現在の日時
            // Pattern: year, underscore, two-digit month and day, underscore, two-digit hour and
            // minute, underscore, two-digit second and three-digit millisecond.
            string Filename = date.Year.ToString() + "_" + String.Format("{0:D2}", date.Month) + String.Format("{0:D2}", date.Day) + @"_" + String.Format("{0:D2}", date.Hour) + String.Format("{0:D2}", date.Minute) + "_" + String.Format("{0:D2}", date.Second) + String.Format("{0:D3}", date.Millisecond);
            return (Filename);
        }

        public static string getYearMonthDateHourMinute()
        {
            DateTime date = DateTime.Now; // 現在の日時
            // Pattern meant for display rather than file names: year, underscore, month slash day,
            // a space, then hour colon minute.
            string Filename = date.Year.ToString() + "_" + String.Format("{0:D2}", date.Month) +"/"+ String.Format("{0:D2}", date.Day) + " "+String.Format("{0:D2}", date.Hour) + ":" + String.Format("{0:D2}", date.Minute) ;
            return (Filename);
        }

        public static string ExePath{get{return(Path.GetDirectoryName(Application.ExecutablePath)); }}
    }
}
