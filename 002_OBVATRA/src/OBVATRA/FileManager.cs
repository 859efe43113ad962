/*
 * Lists a folder's subfolders and files in an Android ListView and keeps a stack of visited paths
 * in CurPath, so that UP can step back to the previous entry. Each constructor first resolves a
 * base path, falling back to the program path when the base is empty. It then appends the
 * remaining path parts, pushes the result onto CurPath and fills the view only if that folder
 * exists. The static helpers find a storage location and create missing folders.
 */
using System.Linq;
using System;
using System.IO;
using Android.Widget;

namespace  OBVATRA
{
    /// <summary>
    /// 存储文件管理器实现。
    /// </summary>
    public class FileManager
    {
        /// <summary>
        /// Prefix that GetFullName(true) strips from the current path. The four-argument
        /// constructor extends it with the middle path and a trailing "/".
        /// </summary>
        private string DirectPath;				//共享文件夹路径
        private string FilePath;
        private ListView FilesView;			//文件列表显示窗口
        //存储当前所处位置，以便更改目录
        //声明后退堆栈
        private System.Collections.Generic.List<string> CurPath = new System.Collections.Generic.List<string>(5);//后退历史，初始容量为5
        private String UserFileName = "";

        /// <summary>
        /// 文件格式对照表
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        private int 文件格式对照表(string pt)
        {

            // Matches case-insensitively on an extension that includes its leading dot, as in
            // ".jpg" to 4. Returns 3 for .CHM, 4 for images, 5 for audio, 6 for video and 0 for
            // anything else.
            switch (pt.ToUpper())
            {
                case ".CHM":
                    return 3;
                case ".JPG":
                case ".JPEG":
                case ".PNG":
                case ".GIF":
                case ".BMP":
                    return 4;
                case ".WAV":
                case ".OGG":
                case ".MP3":
                    return 5;
                case ".AVI":
                case ".MPEG":
                case ".MP4":
                case ".MOV":
                case ".3GP":
                case ".WMV":
                    return 6;                  
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 获取当前程序的位置
        /// </summary> 
 
        public static String 获取当前程序路径()
        {
            // Outside Windows NT this returns the public Downloads path without a trailing
            // separator, so callers that concatenate onto it must supply their own.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
            {
                return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase.ToString()) + "\\";
            }
            else
            {
                return Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).Path;
            }
        }

        /// <summary>
        /// 获取SD卡文件存储位置
        /// </summary>
        /// <returns></returns>
        public static String 获取SD卡路径()
        {
            // The fixed "\\Storage Card\\" folder is only checked off Windows NT; if it is
            // missing, the program path is used instead.
            if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
            {
                String st = "\\Storage Card\\";
                if (Directory.Exists(st))
                {
                    return st;
                }
            }
            return 获取当前程序路径();

        }

        /// <summary>
        /// 创建路径
        /// </summary>
        /// <param name="filefullpath">含文件的全绝对路径</param>
        public void 创建路径(string filefullpath)
        {
            // Runs only when the file is absent and expects at least one '/'. Otherwise
            // LastIndexOf gives -1 and Substring throws.
            if (!File.Exists(filefullpath))//
            {
                //文件
                string path2 = filefullpath.Substring(0, filefullpath.LastIndexOf('/'));
                //datafullpath 把完整路径按“/ ”切分后的数值
                string[] datafullpath = path2.Split('/');

                // Rebuilds the folder path one segment at a time, creating each missing level. For
                // "/sdcard/a/b/f.txt" the split gives "", "sdcard", "a", "b", so it checks
                // "/sdcard", then "/sdcard/a", then "/sdcard/a/b".
                if (datafullpath.Length > 1)
                {
                    //完整路径location
                    string location = datafullpath[0];
                    //遍历数组
                    for (int i = 1; i < datafullpath.Length; i++)
                    {
                        location += "/" + datafullpath[i];
                        if (!Directory.Exists(location))
                        {
                            Directory.CreateDirectory(location);

                        }
                    }

                }

            }
        }



        /// <summary>
        /// 创建子目录
        /// </summary>
        /// <param name="basepath">为空则为当前系统目录</param>
        /// <param name="subpath">子目录</param>
        public static void 创建子路径(string basepath, string subpath)
        {
            // An empty base falls back to the program path; if the base folder does not exist,
            // nothing is created.
            if (basepath == "")
            {
                basepath = 获取当前程序路径();
            }
            if (Directory.Exists(basepath))
            {
                var dir = new DirectoryInfo(basepath);
                dir.CreateSubdirectory(subpath);
            }

        }

        //带三个参数的构造
        /// <summary>
        /// 文件管理类
        /// </summary>
        /// <param name="obj">listview 对象</param>
        /// <param name="起始路径">绝对路径，可以为空</param>
        /// <param name="文件路径"></param>
        public FileManager(ListView obj, String 起始路径, string 文件路径)
        {
            // Every exception is swallowed, so after a failure CurPath may be empty and
            // GetFullName would then throw.
            try
            {
                FilesView = obj;
                DirectPath = 起始路径;
                FilePath = 文件路径;
                if (DirectPath == "")
                {
                    DirectPath = 获取当前程序路径();
                }
                // Plain concatenation with no separator. With base "/storage/Download" the file
                // path must start with "/", as in "/books", giving "/storage/Download/books".
                string path = DirectPath + 文件路径;
                var dir = new DirectoryInfo(path);
                if (dir.Exists)
                {
                    CurPath.Add(DirectPath + 文件路径);//设定当前目录为根目录
                    FillFilesView(CurPath[CurPath.Count - 1], false); //再按路径读文件
                }
                else
                {
                    // Pushes a path built from message text, which does not exist. GetFullName
                    // still returns it, but the list view is left unfilled.
                    CurPath.Add(DirectPath + "无相关资源文件，请尝试升级资源！");//设为根目录
                }
            }
            catch (System.Exception)
            {

            }

        }
        //构造函数/方法 
        /// <summary>
        /// 文件管理类
        /// </summary>
        /// <param name="obj">listview 对象</param>
        /// <param name="起始路径">绝对路径，可以为空</param>
        /// <param name="中间路径"></param>
        /// <param name="文件路径"></param>
        public FileManager(ListView obj, String 起始路径, string 中间路径, string 文件路径)
        {
            try
            {
                FilesView = obj;
                DirectPath = 起始路径;
                FilePath = 文件路径;

                if (DirectPath == "")
                {
                    DirectPath = 获取当前程序路径();
                }
                // With base "/x", middle "res" and file path "docs", DirectPath becomes "/x/res/"
                // and the checked folder is "/x/res/docs".
                DirectPath = DirectPath + 中间路径 + "/";
                string path = DirectPath + 文件路径;
                var dir = new DirectoryInfo(path);
                if (dir.Exists)
                {
                    CurPath.Add(DirectPath + 文件路径);//设定当前目录为根目录
                    FillFilesView(CurPath[CurPath.Count - 1], false); //再按路径读文件
                }
                else
                {
                    CurPath.Add(DirectPath + "无相关资源文件，请尝试升级资源！");//设为根目录
                }
            }
            catch (System.Exception)
            {

            }

        }

        /// <summary>
        /// 读取指定文件夹的目录与文件。
        /// </summary>
        /// <param name="FullName">要读取的文件夹,它的绝对路径</param>
        private void FillFilesView(string FullName, bool 是否为顶级目录)
        {
            // GetDirectories and GetFiles throw if FullName is not an existing folder.
            var dir = new DirectoryInfo(FullName);//FullName如果是删除操作用文件的路径，那么计算列表就出现错误哦
            //GetDirectories( ) 返回一个DirectoryInfo 对象数组。 
            DirectoryInfo[] dirInfos = dir.GetDirectories();  //目录
            FileInfo[] fileInfos = dir.GetFiles();  //文件
            var names = new System.Collections.Generic.List<string>();
            //循环枚举目录。   
            foreach (DirectoryInfo fdir in dirInfos.OrderBy(f => f.Name))
            {
                names.Add(fdir.Name);
            }
            //循环枚举文件。  
            foreach (FileInfo fci in fileInfos.OrderBy(f => f.Name))
            {
                names.Add(fci.Name);
            }
            // Folders come first, then files, each sorted by name; every call replaces the adapter
            // with a new one.
            FilesView.Adapter = new ArrayAdapter<string>(FilesView.Context, Android.Resource.Layout.SimpleListItem1, names);




        }
        //文件双击事件
        private void FilesView_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 文件双击事件
        /// </summary>
        /// <returns> 文件代号</returns>
        public int FilesView_DoubleClick()
        {
            // No code changes this value, so the method returns -1.
            int filecode = -1;

            return filecode;

        }

        /// <summary>
        /// The relative form cuts DirectPath's length off the top entry. For "/x/res/docs" with
        /// DirectPath "/x/res/", it returns "docs".
        /// </summary>
        public string GetFullName(bool 是否为相对路径)
        {
            if (是否为相对路径)

                return CurPath[CurPath.Count - 1].Substring(DirectPath.Length);
            else
                return CurPath[CurPath.Count - 1];


        }

        /// <summary>
        /// Returns UserFileName, which starts as an empty string.
        /// </summary>
        public string GetFileName
        {
            get
            {
                return UserFileName;
            }
        }

        /// <summary>
        /// 返回上级方法
        /// </summary>
        public void UP()
        {
            // The first entry is the root and is never popped. If FillFilesView throws after
            // RemoveAt, the pop still stands and the exception is swallowed.
            try
            {
                //退到根文件夹后不能再退！！！
                if (CurPath.Count >= 2)
                {
                    String path = CurPath[CurPath.Count - 2];
                    CurPath.RemoveAt(CurPath.Count - 1);
                    FillFilesView(path, false);
                }

            }
            catch (System.Exception)
            {

            }
        }
    }
}
