/*
 * Resolves content and file links to paths, copies streams to files, and starts a view intent for
 * a local file using a media type looked up by extension. The lookup takes everything from the
 * last dot onward, lowercases it, and scans MIME_MapTable from top to bottom. Both getMIMEType
 * overloads share that table and those rules; one reads a file's name and the other a whole path
 * string. OpenFilesEx tries a typed view intent and falls back to the untyped intent from
 * showOpenTypeDialog when the type is unknown or the typed start throws. The stream overload of
 * OpenFile only writes when flg is false and only opens when flg is true, so the file must be
 * written by an earlier false call before a true call can show it.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Net;

using Java.IO;

namespace OBVATRA
{

	/// <summary>
	/// Holds no instance state: everything except ShowFile is static, and the only shared data is
	/// the extension table, which all type lookups read.
	/// </summary>
	public class FileShow
	{

		/// <summary>
		/// Maps a link to a file system path by its scheme. A null scheme or the file scheme
		/// returns the link's path unchanged. The content scheme asks the content resolver for the
		/// media store data column of the first row. Any other scheme returns null, and so does a
		/// null link.
		/// </summary>
		public static string getRealFilePath( global::Android.Content.Context context, global::Android.Net.Uri uri ) 
		{
			// Returning early here keeps the scheme read below from running on a null link.
			if ( null == uri ) return null;
			
			string scheme = uri.Scheme;
			string data = null;
			// A link with no scheme, such as a bare "/sdcard/a.txt" parsed as a link, is treated
			// like a file link and yields its path as is.
			if ( scheme == null )
				data = uri.Path;
			else if ( ContentResolver.SchemeFile.Equals( scheme ) ) 
			{
				data = uri.Path;
			} 
			else if ( ContentResolver.SchemeContent.Equals( scheme ) ) 
			{
				// Only the single data column is requested, and there is no filter or sort, so the
				// provider decides which row comes first.
				ICursor cursor = context.ContentResolver.Query(  uri, new string[] { global::Android.Provider.MediaStore.MediaColumns.Data }, null, null, null );
				if ( null != cursor ) 
				{
					// An empty result leaves data null, so callers get null both for "no row" and
					// for "no column".
					if ( cursor.MoveToFirst() ) 
					{
						// GetColumnIndex returns -1 when the column is missing from the result,
						// which is why the index is checked before reading.
						int index = cursor.GetColumnIndex(  global::Android.Provider.MediaStore.MediaColumns.Data );
						if ( index > -1 ) 
						{
							data = cursor.GetString( index );
						}
					}
					// The cursor is closed only on this path, after the read; a null cursor skips
					// both the read and the close.
					cursor.Close();
				}
			}

			// Returns the path, or null when the scheme is unsupported or the query found nothing.
			return data;
		}

		/**
		 * 将输入流写入文件
		 * @param ins
		 * 
		 * @param file
		 */
		public static void InputstreamtoFile(System.IO.Stream ins, global::Java.IO.File file)
		{
			// CreateNewFile returns false rather than failing when the file already exists, and
			// the result is ignored here, so an existing file is not an error.
			file.CreateNewFile();
			// Opening a StreamWriter on a path creates the file or truncates an existing one, so
			// any earlier contents are replaced rather than appended to.
			using System.IO.StreamWriter sw = new System.IO.StreamWriter(file.Path);
			// Copying into BaseStream writes the raw bytes and bypasses the writer's text
			// encoding, so binary data arrives unchanged. Copying starts at the input stream's
			// current position, and the input stream is left open for its owner.
			ins.CopyTo(sw.BaseStream);
			// Flush before Close pushes any buffered bytes to the file.
			sw.Flush();
			sw.Close();
		}

		/// <summary>
		/// Does one of two jobs, chosen by flg. False writes the stream to fi and returns without
		/// showing anything. True ignores the stream and opens fi by its path through OpenFilesEx.
		/// </summary>
		public static void OpenFile( Context packageContext, System.IO.Stream fileid,string end,global::Java.IO.File fi,bool flg)
		{
			// Returning right after the write means a false call never starts a viewer, even when
			// the write succeeds.
			if(!flg)
			{
				InputstreamtoFile(fileid, fi);
				return;
			}
			// Uses the path string, so the type comes from the path-based getMIMEType and the
			// untyped fallback applies when the type is unknown or no viewer accepts the typed
			// one.
			OpenFilesEx(packageContext,fi.Path);
		}
		/**
		 * 打开文件
		 */
		public static string OpenFile( Context packageContext, int fileid ,string end,string name)
		{

			
			//android资源包中的URI
			string uriStr = "android.resource://" + packageContext.PackageName + "/" + fileid;
			
			//将uriStr转成Uri对象
			global::Android.Net.Uri uri = global::Android.Net.Uri.Parse( uriStr );
			
			Intent it = new Intent();
			it.AddFlags( ActivityFlags.NewTask );
			it.SetAction( Intent.ActionView );
			it.SetDataAndType( uri, getMIMEType( end ) );
			packageContext.StartActivity( it );
			return uriStr;
		
		}

		/// <summary>
		/// Starts a view activity for the file with the type from the File-based getMIMEType. This
		/// overload has no catch and no fallback, so an error from StartActivity, such as no
		/// matching activity, reaches the caller.
		/// </summary>
		public static void OpenFile( Context packageContext, global::Java.IO.File file )
		{
			//创建Intent发送信息隐式对象
			Intent it = new Intent();
			
			//设置data和type数据
			it.AddFlags( ActivityFlags.NewTask );
			// NewTask lets a context that is not an activity start the viewer, because the
			// platform requires that flag in that case.
			it.SetAction( Intent.ActionView );
			
			string str = getMIMEType( file );

			// FromFile builds a file scheme link from the file's path.
			it.SetDataAndType( Android.Net.Uri.FromFile(file),str);
			
			//发送Intent打开文件
			packageContext.StartActivity( it );
		}


  public static string getMIMEType(Java.IO.File file)
  {

	string type = "*/*";
	string fName = file.Name;

	//获取后缀名前的分隔符"."在fName中的位置。
	int dotIndex = fName.LastIndexOf(".");
	// With no dot there is no extension to look up, so the untyped default is returned without
	// scanning the table.
	if (dotIndex < 0)
	{
		return type;
	}

	/* 获取文件的后缀名 */
	string end = fName.Substring(dotIndex, fName.Length - dotIndex).ToLower();
	if (end == "") return type;

	//在MIME和文件类型的匹配表中找到对应的MIME类型。
	for (int i = 0; i < MIME_MapTable.Length; i++)
	{
	  // The loop keeps going after a match, so when an extension appears more than once the later
	  // row decides the type.
	  if (end.Equals(MIME_MapTable[i][0]))
		  type = MIME_MapTable[i][1];
	}

	return type;
  }

		/// <summary>
		/// Each row is a pair: an extension with its leading dot in lowercase, then the media type.
		/// Lookups compare the full lowercased extension exactly and scan every row, so the last
		/// matching row wins. For example, ".wmv" appears first with "audio/x-ms-wmv" and later
		/// with "video/x-ms-wmv", so it resolves to the video type. The ".gif", ".gtar" and ".gz"
		/// rows repeat with the same values, so their results do not change.
		/// </summary>
		public static string[][] MIME_MapTable =
		{
			//{后缀名，MIME类型}
			new string[]{".3gp",    "video/3gpp"},
			new string[]{ ".3gpp",    "video/3gpp"},
			new string[]{".aac",    "audio/x-mpeg"},
			new string[]{".amr",    "audio/x-mpeg"},
			new string[]{".apk",    "application/vnd.android.package-archive"},
			new string[]{ ".avi",    "video/x-msvideo"},

			new string[]{ ".aab",    "application/x-authoware-bin"},
			new string[]{ ".aam",    "application/x-authoware-map"},
			new string[]{ ".aas",    "application/x-authoware-seg"},
			new string[]{ ".ai",    "application/postscript"},
			new string[]{ ".aif",    "audio/x-aiff"},
			new string[]{ ".aifc",    "audio/x-aiff"},
			new string[]{ ".aiff",    "audio/x-aiff"},

			new string[]{ ".als",    "audio/x-alpha5"},
			new string[]{ ".amc",    "application/x-mpeg"},
			new string[]{ ".ani",    "application/octet-stream"},
			new string[]{ ".asc",    "text/plain"},
			new string[]{ ".asd",    "application/astound"},
			new string[]{ ".asf",    "video/x-ms-asf"},
			new string[]{ ".asn",    "application/astound"},
			new string[]{ ".asp",    "application/x-asap"},
			new string[]{ ".asx",    "video/x-ms-asf"},
			new string[]{ ".au",    "audio/basic"},
			new string[]{ ".avb",    "application/octet-stream"},
			new string[]{ ".awb",    "audio/amr-wb"},

			new string[]{ ".bcpio",    "application/x-bcpio"},
			new string[]{ ".bld",    "application/bld"},
			new string[]{ ".bld2",    "application/bld2"},
			new string[]{ ".bpk",    "application/octet-stream"},
			new string[]{ ".bz2",    "application/x-bzip2"},

			new string[]{ ".bin",    "application/octet-stream"},
			new string[]{ ".bmp",    "image/bmp"},

			new string[]{".c",        "text/plain"},
			new string[]{".class",    "application/octet-stream"},
			new string[]{".conf",     "text/plain"},
			new string[]{".cpp",     "text/plain"},

			new string[]{ ".cal",    "image/x-cals"},
			new string[]{ ".ccn",    "application/x-cnc"},
			new string[]{ ".cco",    "application/x-cocoa"},
			new string[]{ ".cdf",    "application/x-netcdf"},
			new string[]{ ".cgi",    "magnus-internal/cgi"},
			new string[]{ ".chat",    "application/x-chat"},
			new string[]{ ".clp",    "application/x-msclip"},
			new string[]{ ".cmx",    "application/x-cmx"},
			new string[]{ ".co",    "application/x-cult3d-object"},
			new string[]{ ".cod",    "image/cis-cod"},
			new string[]{ ".cpio",    "application/x-cpio"},
			new string[]{ ".cpt",    "application/mac-compactpro"},
			new string[]{ ".crd",    "application/x-mscardfile"},
			new string[]{ ".csh",    "application/x-csh"},
			new string[]{ ".csm",    "chemical/x-csml"},
			new string[]{ ".csml",    "chemical/x-csml"},
			new string[]{ ".css",    "text/css"},
			new string[]{ ".cur",    "application/octet-stream"},


			new string[]{ ".doc",    "application/msword"},
			new string[]{ ".dcm",    "x-lml/x-evm"},
			new string[]{ ".dcr",    "application/x-director"},
			new string[]{ ".dcx",    "image/x-dcx"},
			new string[]{ ".dhtml",    "text/html"},
			new string[]{ ".dir",    "application/x-director"},
			new string[]{ ".dll",    "application/octet-stream"},
			new string[]{ ".dmg",    "application/octet-stream"},
			new string[]{ ".dms",    "application/octet-stream"},
			new string[]{ ".dot",    "application/x-dot"},
			new string[]{ ".dvi",    "application/x-dvi"},
			new string[]{ ".dwf",    "drawing/x-dwf"},
			new string[]{ ".dwg",    "application/x-autocad"},
			new string[]{ ".dxf",    "application/x-autocad"},
			new string[]{ ".dxr",    "application/x-director"},

			new string[]{ ".ebk",    "application/x-expandedbook"},
			new string[]{ ".emb",    "chemical/x-embl-dl-nucleotide"},
			new string[]{ ".embl",   "chemical/x-embl-dl-nucleotide"},
			new string[]{ ".eps",    "application/postscript"},
			new string[]{ ".epub",   "application/epub+zip"},
			new string[]{ ".eri",    "image/x-eri"},
			new string[]{ ".es",    "audio/echospeech"},
			new string[]{ ".esl",    "audio/echospeech"},
			new string[]{ ".etc",    "application/x-earthtime"},
			new string[]{ ".etx",    "text/x-setext"},
			new string[]{ ".evm",    "x-lml/x-evm"},
			new string[]{ ".evy",    "application/x-envoy"},
			new string[]{ ".exe",    "application/octet-stream"},

			new string[]{ ".fh4",    "image/x-freehand"},
			new string[]{ ".fh5",    "image/x-freehand"},
			new string[]{ ".fhc",    "image/x-freehand"},
			new string[]{ ".fif",    "image/fif"},
			new string[]{ ".fm",     "application/x-maker"},
			new string[]{ ".fpx",    "image/x-fpx"},
			new string[]{ ".fvi",    "video/isivideo"},
			new string[]{ ".flv",    "video/x-msvideo"},

			new string[]{ ".gau",    "chemical/x-gaussian-input"},
			new string[]{ ".gca",    "application/x-gca-compressed"},
			new string[]{ ".gdb",    "x-lml/x-gdb"},
			new string[]{ ".gif",    "image/gif"},
			new string[]{ ".gps",    "application/x-gps"},
			new string[]{ ".gtar",    "application/x-gtar"},
			new string[]{ ".gz",    "application/x-gzip"},
			new string[]{ ".gif",    "image/gif"},
			new string[]{ ".gtar",    "application/x-gtar"},
			new string[]{ ".gz",    "application/x-gzip"},

			new string[]{ ".h",    "text/plain"},
			new string[]{ ".hdf",    "application/x-hdf"},
			new string[]{ ".hdm",    "text/x-hdml"},
			new string[]{ ".hdml",    "text/x-hdml"},
			new string[]{ ".htm",    "text/html"},
			new string[]{ ".html",    "text/html"},
			new string[]{ ".hlp",    "application/winhlp"},
			new string[]{ ".hqx",    "application/mac-binhex40"},
			new string[]{ ".hts",    "text/html"},

			new string[]{ ".ice",    "x-conference/x-cooltalk"},
			new string[]{ ".ico",    "application/octet-stream"},
			new string[]{ ".ief",    "image/ief"},
			new string[]{ ".ifm",    "image/gif"},
			new string[]{ ".ifs",    "image/ifs"},
			new string[]{ ".imy",    "audio/melody"},
			new string[]{ ".ins",    "application/x-net-install"},
			new string[]{ ".ips",    "application/x-ipscript"},
			new string[]{ ".ipx",    "application/x-ipix"},
			new string[]{ ".it",    "audio/x-mod"},
			new string[]{ ".itz",    "audio/x-mod"},
			new string[]{ ".ivr",    "i-world/i-vrml"},

			new string[]{ ".j2k",    "image/j2k"},
			new string[]{ ".jad",    "text/vnd.sun.j2me.app-descriptor"},
			new string[]{ ".jam",    "application/x-jam"},
			new string[]{ ".jnlp",    "application/x-java-jnlp-file"},
			new string[]{ ".jpe",    "image/jpeg"},
			new string[]{ ".jpz",    "image/jpeg"},
			new string[]{ ".jwc",    "application/jwc"},
			new string[]{ ".jar",    "application/java-archive"},
			new string[]{ ".java",    "text/plain"},
			new string[]{ ".jpeg",    "image/jpeg"},
			new string[]{ ".jpg",    "image/jpeg"},
			new string[]{ ".js",    "application/x-javascript"},

			new string[]{ ".kjx",    "application/x-kjx"},
			new string[]{ ".lak",    "x-lml/x-lak"},
			new string[]{ ".latex",    "application/x-latex"},
			new string[]{ ".lcc",    "application/fastman"},
			new string[]{ ".lcl",    "application/x-digitalloca"},
			new string[]{ ".lcr",    "application/x-digitalloca"},
			new string[]{ ".lgh",    "application/lgh"},
			new string[]{ ".lha",    "application/octet-stream"},
			new string[]{ ".lml",    "x-lml/x-lml"},
			new string[]{ ".lmlpack",    "x-lml/x-lmlpack"},
			new string[]{ ".log",    "text/plain"},
			new string[]{ ".lsf",    "video/x-ms-asf"},
			new string[]{ ".lsx",    "video/x-ms-asf"},
			new string[]{ ".lzh",    "application/x-lzh" },

			new string[]{ ".m13",    "application/x-msmediaview"},
			new string[]{ ".m14",    "application/x-msmediaview"},
			new string[]{ ".m15",    "audio/x-mod"},
			new string[]{ ".m3u",    "audio/x-mpegurl"},
			new string[]{ ".m3url",    "audio/x-mpegurl"},
			new string[]{ ".ma1",    "audio/ma1"},
			new string[]{ ".ma2",    "audio/ma2"},
			new string[]{ ".ma3",    "audio/ma3"},
			new string[]{ ".ma5",    "audio/ma5"},
			new string[]{ ".man",    "application/x-troff-man"},
			new string[]{ ".map",    "magnus-internal/imagemap"},
			new string[]{ ".mbd",    "application/mbedlet"},
			new string[]{ ".mct",    "application/x-mascot"},
			new string[]{ ".mdb",    "application/x-msaccess"},
			new string[]{ ".mdz",    "audio/x-mod"},
			new string[]{ ".me",    "application/x-troff-me"},
			new string[]{ ".mel",    "text/x-vmel"},
			new string[]{ ".mi",    "application/x-mif"},
			new string[]{ ".mid",    "audio/midi"},
			new string[]{ ".midi",    "audio/midi"},
			new string[]{ ".m4a",    "audio/mp4a-latm"},
			new string[]{ ".m4b",    "audio/mp4a-latm"},
			new string[]{ ".m4p",    "audio/mp4a-latm"},
			new string[]{ ".m4u",    "video/vnd.mpegurl"},
			new string[]{ ".m4v",    "video/x-m4v"},
			new string[]{ ".mov",    "video/quicktime"},
			new string[]{ ".mp2",    "audio/x-mpeg"},
			new string[]{ ".mp3",    "audio/x-mpeg"},
			new string[]{ ".mp4",    "video/mp4"},
			new string[]{ ".mpc",    "application/vnd.mpohun.certificate"},        
			new string[]{ ".mpe",    "video/mpeg"},
			new string[]{ ".mpeg",    "video/mpeg"},
			new string[]{ ".mpg",    "video/mpeg"},
			new string[]{ ".mpg4",    "video/mp4"},
			new string[]{ ".mpga",    "audio/mpeg"},
			new string[]{ ".msg",    "application/vnd.ms-outlook"},
			new string[]{ ".mif",    "application/x-mif"},
			new string[]{ ".mil",    "image/x-cals"},
			new string[]{ ".mio",    "audio/x-mio"},
			new string[]{ ".mmf",    "application/x-skt-lbs"},
			new string[]{ ".mng",    "video/x-mng"},
			new string[]{ ".mny",    "application/x-msmoney"},
			new string[]{ ".moc",    "application/x-mocha"},
			new string[]{ ".mocha",    "application/x-mocha"},
			new string[]{ ".mod",    "audio/x-mod"},
			new string[]{ ".mof",    "application/x-yumekara"},
			new string[]{ ".mol",    "chemical/x-mdl-molfile"},
			new string[]{ ".mop",    "chemical/x-mopac-input"},
			new string[]{ ".movie",    "video/x-sgi-movie"},
			new string[]{ ".mpn",    "application/vnd.mophun.application"},
			new string[]{ ".mpp",    "application/vnd.ms-project"},
			new string[]{ ".mps",    "application/x-mapserver"},
			new string[]{ ".mrl",    "text/x-mrml"},
			new string[]{ ".mrm",    "application/x-mrm"},
			new string[]{ ".ms",    "application/x-troff-ms"},
			new string[]{ ".mts",    "application/metastream"},
			new string[]{ ".mtx",    "application/metastream"},
			new string[]{ ".mtz",    "application/metastream"},
			new string[]{ ".mzv",    "application/metastream"},

			new string[]{ ".nar",    "application/zip"},
			new string[]{ ".nbmp",    "image/nbmp"},
			new string[]{ ".nc",    "application/x-netcdf"},
			new string[]{ ".ndb",    "x-lml/x-ndb"},
			new string[]{ ".ndwn",    "application/ndwn"},
			new string[]{ ".nif",    "application/x-nif"},
			new string[]{ ".nmz",    "application/x-scream"},
			new string[]{ ".nokia-op-logo",    "image/vnd.nok-oplogo-color"},
			new string[]{ ".npx",    "application/x-netfpx"},
			new string[]{ ".nsnd",    "audio/nsnd"},
			new string[]{ ".nva",    "application/x-neva1"},

			new string[]{ ".oda",    "application/oda"},
			new string[]{ ".oom",    "application/x-atlasMate-plugin"},
			new string[]{ ".ogg",    "audio/ogg"},

			new string[]{ ".pac",    "audio/x-pac"},
			new string[]{ ".pae",    "audio/x-epac"},
			new string[]{ ".pan",    "application/x-pan"},
			new string[]{ ".pbm",    "image/x-portable-bitmap"},
			new string[]{ ".pcx",    "image/x-pcx"},
			new string[]{ ".pda",    "image/x-pda"},
			new string[]{ ".pdb",    "chemical/x-pdb"},
			new string[]{ ".pdf",    "application/pdf"},
			new string[]{ ".pfr",    "application/font-tdpfr"},
			new string[]{ ".pgm",    "image/x-portable-graymap"},
			new string[]{ ".pict",    "image/x-pict"},
			new string[]{ ".pm",    "application/x-perl"},
			new string[]{ ".pmd",    "application/x-pmd"},
			new string[]{ ".png",    "image/png"},
			new string[]{ ".pnm",    "image/x-portable-anymap"},
			new string[]{ ".pnz",    "image/png"},
			new string[]{ ".pot",    "application/vnd.ms-powerpoint"},
			new string[]{ ".ppm",    "image/x-portable-pixmap"},
			new string[]{ ".pps",    "application/vnd.ms-powerpoint"},
			new string[]{ ".ppt",    "application/vnd.ms-powerpoint"},
			new string[]{ ".pqf",    "application/x-cprplayer"},
			new string[]{ ".pqi",    "application/cprplayer"},
			new string[]{ ".prc",    "application/x-prc"},
			new string[]{ ".proxy",    "application/x-ns-proxy-autoconfig"},
			new string[]{ ".prop",    "text/plain"},
			new string[]{ ".ps",    "application/postscript"},
			new string[]{ ".ptlk",    "application/listenup"},
			new string[]{ ".pub",    "application/x-mspublisher"},
			new string[]{ ".pvx",    "video/x-pv-pvx"},

			new string[]{ ".qcp",    "audio/vnd.qcelp"},
			new string[]{ ".qt",    "video/quicktime"},
			new string[]{ ".qti",    "image/x-quicktime"},
			new string[]{ ".qtif",    "image/x-quicktime"},

			new string[]{ ".r3t",    "text/vnd.rn-realtext3d"},
			new string[]{ ".ra",    "audio/x-pn-realaudio"},
			new string[]{ ".ram",    "audio/x-pn-realaudio"},
			new string[]{ ".ras",    "image/x-cmu-raster"},
			new string[]{ ".rdf",    "application/rdf+xml"},
			new string[]{ ".rf",    "image/vnd.rn-realflash"},
			new string[]{ ".rgb",    "image/x-rgb"},
			new string[]{ ".rlf",    "application/x-richlink"},
			new string[]{ ".rm",    "audio/x-pn-realaudio"},
			new string[]{ ".rmf",    "audio/x-rmf"},
			new string[]{ ".rmm",    "audio/x-pn-realaudio"},
			new string[]{ ".rnx",    "application/vnd.rn-realplayer"},
			new string[]{ ".roff",    "application/x-troff"},
			new string[]{ ".rp",    "image/vnd.rn-realpix"},
			new string[]{ ".rpm",    "audio/x-pn-realaudio-plugin"},
			new string[]{ ".rt",    "text/vnd.rn-realtext"},
			new string[]{ ".rte",    "x-lml/x-gps"},
			new string[]{ ".rtf",    "application/rtf"},
			new string[]{ ".rtg",    "application/metastream"},
			new string[]{ ".rtx",    "text/richtext"},
			new string[]{ ".rv",    "video/vnd.rn-realvideo"},
			new string[]{ ".rwc",    "application/x-rogerwilco"},
			new string[]{ ".rar",    "application/x-rar-compressed"},
			new string[]{ ".rc",    "text/plain"},
			new string[]{ ".rmvb",    "audio/x-pn-realaudio"},

			new string[]{ ".s3m",    "audio/x-mod"},
			new string[]{ ".s3z",    "audio/x-mod"},
			new string[]{ ".sca",    "application/x-supercard"},
			new string[]{ ".scd",    "application/x-msschedule"},
			new string[]{ ".sdf",    "application/e-score"},
			new string[]{ ".sea",    "application/x-stuffit"},
			new string[]{ ".sgm",    "text/x-sgml"},
			new string[]{ ".sgml",    "text/x-sgml"},
			new string[]{ ".shar",    "application/x-shar"},
			new string[]{ ".shtml",    "magnus-internal/parsed-html"},
			new string[]{ ".shw",    "application/presentations"},
			new string[]{ ".si6",    "image/si6"},
			new string[]{ ".si7",    "image/vnd.stiwap.sis"},
			new string[]{ ".si9",    "image/vnd.lgtwap.sis"},
			new string[]{ ".sis",    "application/vnd.symbian.install"},
			new string[]{ ".sit",    "application/x-stuffit"},
			new string[]{ ".skd",    "application/x-koan"},
			new string[]{ ".skm",    "application/x-koan"},
			new string[]{ ".skp",    "application/x-koan"},
			new string[]{ ".skt",    "application/x-koan"},
			new string[]{ ".slc",    "application/x-salsa"},
			new string[]{ ".smd",    "audio/x-smd"},
			new string[]{ ".smi",    "application/smil"},
			new string[]{ ".smil",    "application/smil"},
			new string[]{ ".smp",    "application/studiom"},
			new string[]{ ".smz",    "audio/x-smd"},
			new string[]{ ".sh",    "application/x-sh"},
			new string[]{ ".snd",    "audio/basic"},
			new string[]{ ".spc",    "text/x-speech"},
			new string[]{ ".spl",    "application/futuresplash"},
			new string[]{ ".spr",    "application/x-sprite"},
			new string[]{ ".sprite",    "application/x-sprite"},
			new string[]{ ".sdp",    "application/sdp"},
			new string[]{ ".spt",    "application/x-spt"},
			new string[]{ ".src",    "application/x-wais-source"},
			new string[]{ ".stk",    "application/hyperstudio"},
			new string[]{ ".stm",    "audio/x-mod"},
			new string[]{ ".sv4cpio",    "application/x-sv4cpio"},
			new string[]{ ".sv4crc",    "application/x-sv4crc"},
			new string[]{ ".svf",    "image/vnd"},
			new string[]{ ".svg",    "image/svg+xml"},
			new string[]{ ".svh",    "image/svh"},
			new string[]{ ".svr",    "x-world/x-svr"},
			new string[]{ ".swf",    "application/x-shockwave-flash"},
			new string[]{ ".swfl",    "application/x-shockwave-flash"},
			new string[]{ ".t",    "application/x-troff"},
			new string[]{ ".tad",    "application/octet-stream"},
			new string[]{ ".talk",    "text/x-speech"},
			new string[]{ ".tar",    "application/x-tar"},
			new string[]{ ".taz",    "application/x-tar"},
			new string[]{ ".tbp",    "application/x-timbuktu"},
			new string[]{ ".tbt",    "application/x-timbuktu"},
			new string[]{ ".tcl",    "application/x-tcl"},
			new string[]{ ".tex",    "application/x-tex"},
			new string[]{ ".texi",    "application/x-texinfo"},
			new string[]{ ".texinfo",    "application/x-texinfo"},
			new string[]{ ".tgz",    "application/x-tar"},
			new string[]{ ".thm",    "application/vnd.eri.thm"},
			new string[]{ ".tif",    "image/tiff"},
			new string[]{ ".tiff",    "image/tiff"},
			new string[]{ ".tki",    "application/x-tkined"},
			new string[]{ ".tkined",    "application/x-tkined"},
			new string[]{ ".toc",    "application/toc"},
			new string[]{ ".toy",    "image/toy"},
			new string[]{ ".tr",    "application/x-troff"},
			new string[]{ ".trk",    "x-lml/x-gps"},
			new string[]{ ".trm",    "application/x-msterminal"},
			new string[]{ ".tsi",    "audio/tsplayer"},
			new string[]{ ".tsp",    "application/dsptype"},
			new string[]{ ".tsv",    "text/tab-separated-values"},
			new string[]{ ".ttf",    "application/octet-stream"},
			new string[]{ ".ttz",    "application/t-time"},
			new string[]{ ".txt",    "text/plain"},
			new string[]{ ".ult",    "audio/x-mod"},
			new string[]{ ".ustar",    "application/x-ustar"},
			new string[]{ ".uu",    "application/x-uuencode"},
			new string[]{ ".uue",    "application/x-uuencode"},

			new string[]{ ".vcd",    "application/x-cdlink"},
			new string[]{ ".vcf",    "text/x-vcard"},
			new string[]{ ".vdo",    "video/vdo"},
			new string[]{ ".vib",    "audio/vib"},
			new string[]{ ".viv",    "video/vivo"},
			new string[]{ ".vivo",    "video/vivo"},
			new string[]{ ".vmd",    "application/vocaltec-media-desc"},
			new string[]{ ".vmf",    "application/vocaltec-media-file"},
			new string[]{ ".vmi",    "application/x-dreamcast-vms-info"},
			new string[]{ ".vms",    "application/x-dreamcast-vms"},
			new string[]{ ".vox",    "audio/voxware"},
			new string[]{ ".vqe",    "audio/x-twinvq-plugin"},
			new string[]{ ".vqf",    "audio/x-twinvq"},
			new string[]{ ".vql",    "audio/x-twinvq"},
			new string[]{ ".vre",    "x-world/x-vream"},
			new string[]{ ".vrml",    "x-world/x-vrml"},
			new string[]{ ".vrt",    "x-world/x-vrt"},
			new string[]{ ".vrw",    "x-world/x-vream"},
			new string[]{ ".vts",    "workbook/formulaone"},

			new string[]{ ".wax",    "audio/x-ms-wax"},
			new string[]{ ".wbmp",    "image/vnd.wap.wbmp"},
			new string[]{ ".web",    "application/vnd.xara"},
			new string[]{ ".wav",    "audio/x-wav"},
			new string[]{ ".wma",    "audio/x-ms-wma"},
			new string[]{ ".wmv",    "audio/x-ms-wmv"},
			new string[]{ ".wi",    "image/wavelet"},
			new string[]{ ".wis",    "application/x-InstallShield"},
			new string[]{ ".wm",    "video/x-ms-wm"},
			new string[]{ ".wmd",    "application/x-ms-wmd"},
			new string[]{ ".wmf",    "application/x-msmetafile"},
			new string[]{ ".wml",    "text/vnd.wap.wml"},
			new string[]{ ".wmlc",    "application/vnd.wap.wmlc"},
			new string[]{ ".wmls",    "text/vnd.wap.wmlscript"},
			new string[]{ ".wmlsc",    "application/vnd.wap.wmlscriptc"},
			new string[]{ ".wmlscript",    "text/vnd.wap.wmlscript"},
			new string[]{ ".wmv",    "video/x-ms-wmv"},
			new string[]{ ".wmx",    "video/x-ms-wmx"},
			new string[]{ ".wmz",    "application/x-ms-wmz"},
			new string[]{ ".wpng",    "image/x-up-wpng"},
			new string[]{ ".wps",    "application/vnd.ms-works"},
			new string[]{ ".wpt",    "x-lml/x-gps"},
			new string[]{ ".wri",    "application/x-mswrite"},
			new string[]{ ".wrl",    "x-world/x-vrml"},
			new string[]{ ".wrz",    "x-world/x-vrml"},
			new string[]{ ".ws",    "text/vnd.wap.wmlscript"},
			new string[]{ ".wsc",    "application/vnd.wap.wmlscriptc"},
			new string[]{ ".wv",    "video/wavelet"},
			new string[]{ ".wvx",    "video/x-ms-wvx"},
			new string[]{ ".wxl",    "application/x-wxl"},

			new string[]{ ".x-gzip",    "application/x-gzip"},

			new string[]{ ".xar",    "application/vnd.xara"},
			new string[]{ ".xbm",    "image/x-xbitmap"},
			new string[]{ ".xdm",    "application/x-xdma"},
			new string[]{ ".xdma",    "application/x-xdma"},
			new string[]{ ".xdw",    "application/vnd.fujixerox.docuworks"},
			new string[]{ ".xht",    "application/xhtml+xml"},
			new string[]{ ".xhtm",    "application/xhtml+xml"},
			new string[]{ ".xhtml",    "application/xhtml+xml"},
			new string[]{ ".xla",    "application/vnd.ms-excel"},
			new string[]{ ".xlc",    "application/vnd.ms-excel"},
			new string[]{ ".xll",    "application/x-excel"},
			new string[]{ ".xlm",    "application/vnd.ms-excel"},
			new string[]{ ".xls",    "application/vnd.ms-excel"},
			new string[]{ ".xlt",    "application/vnd.ms-excel"},
			new string[]{ ".xlw",    "application/vnd.ms-excel"},
			new string[]{ ".xm",    "audio/x-mod"},
			new string[]{ ".xml",    "text/xml"},
			new string[]{ ".xmz",    "audio/x-mod"},
			new string[]{ ".xpi",    "application/x-xpinstall"},
			new string[]{ ".xpm",    "image/x-xpixmap"},
			new string[]{ ".xsit",    "text/xml"},
			new string[]{ ".xsl",    "text/xml"},
			new string[]{ ".xul",    "text/xul"},
			new string[]{ ".xwd",    "image/x-xwindowdump"},
			new string[]{ ".xyz",    "chemical/x-pdb"},

			new string[]{ ".yz1",    "application/x-yz1"},

			new string[]{ ".z",    "application/x-compress"},
			new string[]{ ".zac",    "application/x-zaurus-zac"},
			new string[]{ ".zip",    "application/zip"},

			new string[]{       "",        "*/*"}
		};


		/// <summary>
		/// Opens the path with the untyped intent from showOpenTypeDialog, so the system offers
		/// every app that accepts a generic view instead of picking one by type. This is the only
		/// instance method, so it needs a FileShow object even though it uses no instance state.
		/// </summary>
		public void ShowFile( global::Android.Content.Context packageContext, string filesPath ) 
		{

			
			Intent intent = new Intent();
			intent.AddFlags( ActivityFlags.NewTask );
			intent.SetAction( Intent.ActionView );

			// Any error from StartActivity reaches the caller, because nothing here catches it.
			packageContext.StartActivity( showOpenTypeDialog( filesPath ) );
		}

		/// <summary>
		/// Builds an untyped view intent for the path and returns it without starting it, so
		/// callers decide when to launch. Despite its name, it only sets the data and type on the
		/// intent; it does not build a chooser.
		/// </summary>
		public static Intent showOpenTypeDialog( string param )
		{
			Intent intent = new Intent();
			intent.AddFlags( ActivityFlags.NewTask );
			intent.SetAction( Intent.ActionView );
			
			// Wrapping the path in a File and using FromFile produces a file scheme link for it.
			Android.Net.Uri data = Android.Net.Uri.FromFile( new Java.IO.File( param ) );
			intent.SetDataAndType( data, "*/*" );
			return intent;
		}


		/// <summary>
		/// The main way to open a file path. It looks up a type from the path, starts a typed view
		/// intent when the type is known, and otherwise or on failure starts the untyped intent
		/// from showOpenTypeDialog. For example, "/sdcard/a.pdf" tries "application/pdf" first,
		/// while "/sdcard/a.xyz1" goes straight to the untyped intent.
		/// </summary>
		public static void OpenFilesEx( Context packageContext, string filesPath )
		{
			Android.Net.Uri data = Android.Net.Uri.FromFile( new Java.IO.File( filesPath ) );

			Intent it = new Intent();
			it.AddFlags( ActivityFlags.NewTask );
			it.SetAction( Intent.ActionView ); 

			// Uses the string overload, which reads the whole path, not just the file name.
			string str = getMIMEType( filesPath );
			it.SetDataAndType( data, str );

			// Only a known type is worth trying with a typed intent, because an untyped intent is
			// what the fallback already sends.
			if (!str.Equals("*/*"))
			{
				try
				{
					// Starting a typed intent can fail when no installed app accepts that type,
					// which is why this call is wrapped.
					packageContext.StartActivity( it );
				}
				catch (System.Exception e)
				{
					// Any exception from the typed start leads to the untyped intent. This second
					// start is outside the try, so an error from it reaches the caller.
					packageContext.StartActivity( showOpenTypeDialog( filesPath ) );
				}
			}
			else
			{
				// An unknown type skips the typed attempt and goes straight to the untyped intent.
				packageContext.StartActivity( showOpenTypeDialog( filesPath ) );
			}

		}

  /**
   * 获取文件的MIME类型
   * android支持的媒体类型可在frameworks/base/media/java/android/media/MediaFile.java中找到关于
   * android支持的类型。
   * MIME Type:
   *	Html file:	"text/html"
   *   Image file:	"image/jpeg", "image/gif", "image/png", "image/*"
   *   PDF file:	"application/pdf"
   *   Word file:	"application/msword"
   *   Excel file:	"application/vnd.ms-excel"
   *   PPT file:	"application/vnd.ms-powerpoint"
   *   Text file:	"text/plain"
   *   Audio file:	"audio/mpeg" ???KO
   *   Video file:	"video/mp4" ???KO
   *
   * @param filePath 文件路径
   * @return 文件的MIME类型。
   */
		public static string getMIMEType( string filePath )
  {

	string type = "*/*";

	// The whole path is searched, not only the file name, so the last dot anywhere in the string
	// decides the extension.
	string fName = filePath;

	//获取后缀名前的分隔符"."在fName中的位置。
	int dotIndex = fName.LastIndexOf( "." );
	// A path with no dot at all returns the untyped default without scanning the table.
	if ( dotIndex < 0 )
	{
	  return type;
	}

	/* 获取文件的后缀名 */
	string end = (fName.Substring( dotIndex, fName.Length - dotIndex )).ToLower();
	if ( end == "" ) return type;

	//在MIME和文件类型的匹配表中找到对应的MIME类型。
	for ( int i = 0; i < MIME_MapTable.Length; i++ )
	{
	  // Because the whole path is searched, a dot in a folder name can be taken as the start of
	  // the extension. For example, "/data/a.b/file" gives ".b/file", which matches no row and
	  // leaves the default.
	  if ( end.Equals( MIME_MapTable[i][0] ) )
		type = MIME_MapTable[i][1];
	}

	// Returns the same result the File overload would give for a path whose only dot is in the
	// file name.
	return type;
  }
	}
}
