/*
 * Reads and rewrites a PIP file as an INI file through the Win32 profile-string API. A [Datas]
 * section holds named property values. The [Files], [Images], [Sounds] and [Videos] sections each
 * hold a count key plus entries keyed 1 to count, each naming a file. ReadAndCheckFileExistance
 * and GetAllFiles walk these numbered lists, and SetFiles rebuilds one list from a folder's
 * contents, so a list it writes can be read back by the other two. TempPath is a separate static
 * value shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AxShockwaveFlashObjects;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface
{
    ///<summary>
    ///用C#重新封装操作PIP文件的类
    ///</summary>
    public static class PIPOperations
    {
        #region 定义读写操作PIP文件及获得文件列表的方法
        /// <summary>
        /// 写ini文件的操作方法
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        /// <summary>
        /// 读ini文件的操作方法
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);
        #endregion

        #region 定义获得PIP文件的方法

        /// <summary>
        /// 判断是PIP文件是否存在并验证其组成部分是否有缺失
        /// </summary>
        /// <param name="sPIPFile">PIP文件的路径</param>
        /// <returns>验证结果</returns>
        public static bool ReadAndCheckFileExistance(string sPIPFile)
        {
            // A missing PIP file, or a missing or non-numeric count in [Files], falls through to
            // the final false. A count of 0 returns true because the loop never runs.
            if (File.Exists(sPIPFile))
            {
                StringBuilder sbtemp = new StringBuilder(256);
                // Entries are stored relative to the PIP file's folder, so C:\x\a.pip with entry
                // 1=slide.swf checks C:\x\slide.swf.
                string sPIPPath = Path.GetDirectoryName(sPIPFile);
                string sTemp;

                // With the empty default, an absent key leaves the buffer empty and TryParse below
                // fails. Longer values are cut to fit the 256-character buffer.
                GetPrivateProfileString("Files", "count", "", sbtemp, (uint)sbtemp.Capacity, sPIPFile);
                int iFileCount = 0;
                if (int.TryParse(sbtemp.ToString(), out iFileCount))
                {
                    for (int i = 1; i <= iFileCount; i++)
                    {
                        // The same buffer is reused, and each call overwrites it with the next
                        // entry.
                        GetPrivateProfileString("Files", i.ToString(), "", sbtemp, (uint)sbtemp.Capacity, sPIPFile);
                        sTemp = Path.Combine(sPIPPath, sbtemp.ToString());
                        // Stops at the first missing entry, so later entries are not checked.
                        if (!File.Exists(sTemp))
                        {
                            return false;
                        }
                    }
                    return true;//遍历所有文件都无缺失则返回真值
                }
            }

            return false;
        }

        /// <summary>
        /// 读取PIP文件元数据属性值
        /// </summary>
        /// <param name="sSourceFile">PIP文件的路径</param>
        /// <param name="sProperty">属性名（读取对象）</param>
        /// <returns>返回属性值</returns>
        public static string GetProperty(string sSourceFile, string sProperty)
        {
            StringBuilder sbtemp = new StringBuilder(1000);
            // An absent key yields an empty string, and the 1000-character buffer cuts values to
            // at most 999 characters.
            GetPrivateProfileString("Datas", sProperty, "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
            return sbtemp.ToString();
        }

        /// <summary>
        /// 修改或添加PIP文件的属性
        /// </summary>
        /// <param name="sSourceFile">PIP文件的路径</param>
        /// <param name="sProperty">属性名（写入对象）</param>
        /// <param name="sValue">属性值</param>
        public static void SetProperty(string sSourceFile, string sProperty, string sValue)
        {
            // The key, and the [Datas] section if needed, is created or overwritten in place. The
            // bool result is not checked.
            WritePrivateProfileString("Datas", sProperty, sValue, sSourceFile);
        }

        /// <summary>
        /// 获得PIP文件中的所有文件列表
        /// </summary>
        public static string[] GetAllFiles(string sSourceFile)
        {
            // Results come in section order (Files, Images, Sounds, Videos), each numbered from 1
            // to its count.
            List<String> list = new List<String>();
            StringBuilder sbtemp = new StringBuilder(256);
            GetPrivateProfileString("Files", "count", "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
            int intCount = 0;
            // A missing or non-numeric count leaves intCount at 0, because TryParse sets it so,
            // and that section is skipped.
            int.TryParse(sbtemp.ToString(), out intCount);
            for (int i = 1; i <= intCount; i++)//对Files区域的文件枚举
            {
                GetPrivateProfileString("Files", i.ToString(), "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
                list.Add(sbtemp.ToString());
            }
            GetPrivateProfileString("Images", "count", "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
            intCount = 0;
            int.TryParse(sbtemp.ToString(), out intCount);
            for (int i = 1; i <= intCount; i++)//对图片区域的文件枚举
            {
                GetPrivateProfileString("Images", i.ToString(), "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
                // Media entries get their section name as a subfolder prefix, so Images entry
                // 2=b.png yields Images\b.png, while Files entries stay bare.
                list.Add(Path.Combine("Images", sbtemp.ToString()));
            }
            GetPrivateProfileString("Sounds", "count", "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
            intCount = 0;
            int.TryParse(sbtemp.ToString(), out intCount);
            for (int i = 1; i <= intCount; i++)//对音频区域的文件枚举
            {
                GetPrivateProfileString("Sounds", i.ToString(), "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
                list.Add(Path.Combine("Sounds", sbtemp.ToString()));
            }
            GetPrivateProfileString("Videos", "count", "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
            intCount = 0;
            int.TryParse(sbtemp.ToString(), out intCount);
            for (int i = 1; i <= intCount; i++)//对视频区域的文件枚举
            {
                GetPrivateProfileString("Videos", i.ToString(), "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
                list.Add(Path.Combine("Videos", sbtemp.ToString()));
            }
            return list.ToArray();
        }
        #endregion

        #region 定义修改PIP文件的方法

        /// <summary>
        /// 设置PIP文件中文件或文件夹的目录
        /// </summary>
        /// <param name="sSourceFile">PIP文件的路径</param>
        /// <param name="sType">要设置项目的类型</param>
        /// <param name="sFolder">要设置项目所在的文件夹</param>
        public static void SetFiles(string sSourceFile, string sType, string sFolder)
        {
            // sType is used directly as the INI section name to rebuild, such as Images or Files.
            StringBuilder sbtemp = new StringBuilder(256);
            //清除ini中以往所有的指定类型的项
            GetPrivateProfileString(sType, "count", "", sbtemp, (uint)sbtemp.Capacity, sSourceFile);
            int intCount = 0;
            int.TryParse(sbtemp.ToString(), out intCount);
            for (int i = 1; i <= intCount; i++)
            {
                // A null value deletes the key, so old entries beyond the new count cannot linger
                // when the folder now holds fewer files.
                WritePrivateProfileString(sType, i.ToString(), null, sSourceFile);
            }
            // The count key is removed too. It is rewritten below, as 0 if the folder does not
            // exist.
            WritePrivateProfileString(sType, "count", null, sSourceFile);
            intCount = 0;
            if (Directory.Exists(sFolder))
            {
                // Only files directly in the folder are listed, not subfolders, in the order
                // Directory.GetFiles returns them.
                string[] FilesList = Directory.GetFiles(sFolder);
                foreach (string item in FilesList)
                {
                    // Full paths are compared so the PIP file itself is left out when it sits in
                    // the listed folder. The comparison is an exact string match.
                    if (Path.GetFullPath(item) != Path.GetFullPath(sSourceFile))
                    {
                        intCount++;
                        // Only the file name is stored, numbered from 1 with no gaps because
                        // intCount advances only for kept files. For a folder holding a.png, the
                        // PIP file and c.png, this writes 1=a.png, 2=c.png and count=2.
                        WritePrivateProfileString(sType, intCount.ToString(), Path.GetFileName(item), sSourceFile);
                    }
                }
            }
            // The count is written last even when the folder was missing, leaving count=0 so
            // readers see an empty list.
            WritePrivateProfileString(sType, "count", intCount.ToString(), sSourceFile);
        }
        #endregion

        #region 定义临时目录属性值方法
        /// <summary>
        /// 全局的临时目录（文档解压时使用）属性值
        /// </summary>
        private static string _currentTempPath;
        /// <summary>
        /// Plain static storage with no checks. It is null until some caller sets it, and one value
        /// is shared by all users of the class.
        /// </summary>
        public static string TempPath
        {
            get
            {
                return _currentTempPath;
            }
            set
            {
                _currentTempPath = value;
            }
        }
        #endregion
    }
}
