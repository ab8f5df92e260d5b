/*
 * Deletes a single file by path and reports the outcome as a bool instead of throwing. It clears
 * the read-only attribute first so the delete is not refused.
 */
using System.IO;

namespace BettingUtility.BussinessLogic
{
    public static class FileOperator
    {
        #region ファイルを削除する
        /// <summary>
        /// ファイルを削除する
        /// </summary>
        /// <param name="stFilePath"></param>
        /// <returns></returns>
        public static bool FileDelete(string stFilePath)
        {
            bool result = false;

            // Created outside the try, so a path that FileInfo rejects (null, empty or malformed)
            // throws to the caller instead of giving false.
            FileInfo file = new FileInfo(stFilePath);
            try
            {
                if (file.Exists)
                {
                    //読み取り専用属性がある場合は、読み取り専用属性を解除
                    if ((file.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        // Assigning Normal replaces every attribute on the file, not just
                        // ReadOnly.
                        file.Attributes = FileAttributes.Normal;
                    }

                    //ファイルを削除
                    file.Delete();
                }

                // Also reached when the file does not exist, so a missing file counts as success.
                result = true;
            }
            catch
            {
                //削除に失敗
                result = false;
            }

            return result;
        }
        #endregion
    }
}
