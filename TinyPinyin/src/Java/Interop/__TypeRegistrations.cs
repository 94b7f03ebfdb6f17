/*
 * Maps Java class names in three Java packages to the managed .NET types that wrap them, so the
 * Android runtime can find the wrapper for a Java object. RegisterPackages gives TypeManager the
 * package prefixes and one lookup delegate per package, listed in the same order. The first time a
 * delegate runs, it builds that package's table of "javaName:Managed.Name" entries and caches it
 * in a static field. Every later call reuses the cached table, and Lookup resolves the managed
 * name with Type.GetType.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each table stays null until its package's lookup runs for the first time; after that it
		/// is never rebuilt.
		/// </summary>
		static string[]? package_com_github_promeg_pinyinhelper_mappings;
		static string[]? package_com_github_promeg_tinypinyin_android_asset_lexicons_mappings;
		static string[]? package_com_github_promeg_tinypinyin_lexicons_android_cncity_mappings;

		public static void RegisterPackages ()
		{
			// The prefix array and the delegate array are paired by position, so a new package
			// needs its prefix and its delegate at the same index.
			TypeManager.RegisterPackages (
					new[] { "com/github/promeg/pinyinhelper", "com/github/promeg/tinypinyin/android/asset/lexicons", "com/github/promeg/tinypinyin/lexicons/android/cncity" },
					new[] { new Converter<string,Type>(lookup_com_github_promeg_pinyinhelper_package), new Converter<string,Type>(lookup_com_github_promeg_tinypinyin_android_asset_lexicons_package), new Converter<string,Type>(lookup_com_github_promeg_tinypinyin_lexicons_android_cncity_package) }
				);
		}

		/// <summary>
		/// Returns null when the table has no entry for javaType, and also when Type.GetType cannot
		/// load the managed name it finds.
		/// </summary>
		static Type? Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : System.Type.GetType (type);
		}

		static Type? lookup_com_github_promeg_pinyinhelper_package (string klass)
		{
			// The table is built lazily with no lock, so two threads may each build it; both build
			// identical contents.
			if (package_com_github_promeg_pinyinhelper_mappings == null) {
				// Example: klass "com/github/promeg/pinyinhelper/Pinyin" matches the second entry
				// and resolves to TinyPinyin.PinyinHelper, so the Java name and the managed name
				// differ here.
				package_com_github_promeg_pinyinhelper_mappings = new string[] {
					"com/github/promeg/pinyinhelper/Engine:TinyPinyin.Engine",
					"com/github/promeg/pinyinhelper/Pinyin:TinyPinyin.PinyinHelper",
					"com/github/promeg/pinyinhelper/Pinyin$Config:TinyPinyin.PinyinHelper/Config",
					"com/github/promeg/pinyinhelper/PinyinMapDict:TinyPinyin.PinyinMapDict",
					"com/github/promeg/pinyinhelper/PinyinRules:TinyPinyin.PinyinRules",
				};
			}
			return Lookup (package_com_github_promeg_pinyinhelper_mappings, klass);
		}

		static Type? lookup_com_github_promeg_tinypinyin_android_asset_lexicons_package (string klass)
		{
			if (package_com_github_promeg_tinypinyin_android_asset_lexicons_mappings == null) {
				package_com_github_promeg_tinypinyin_android_asset_lexicons_mappings = new string[] {
					"com/github/promeg/tinypinyin/android/asset/lexicons/AndroidAssetDict:TinyPinyin.AndroidAssetDict",
				};
			}
			return Lookup (package_com_github_promeg_tinypinyin_android_asset_lexicons_mappings, klass);
		}

		static Type? lookup_com_github_promeg_tinypinyin_lexicons_android_cncity_package (string klass)
		{
			if (package_com_github_promeg_tinypinyin_lexicons_android_cncity_mappings == null) {
				package_com_github_promeg_tinypinyin_lexicons_android_cncity_mappings = new string[] {
					"com/github/promeg/tinypinyin/lexicons/android/cncity/CnCityDict:TinyPinyin.CnCityDict",
				};
			}
			return Lookup (package_com_github_promeg_tinypinyin_lexicons_android_cncity_mappings, klass);
		}
	}
}
