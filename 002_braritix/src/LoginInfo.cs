/*
 * Reads and writes app settings as strings in one private shared-preferences file named "config":
 * the chosen and available channel lists, a light setting, login details and a version. Every
 * method is static and opens the file from the given Context on each call. Each save method writes
 * all of its keys through one editor, so they are saved together. Each getter falls back to a
 * default when its key was never written: an empty string, or "0" for the light setting.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace braritix
{
	public class LoginInfo
    {
        public String cookies = "";

        /// <summary>
        /// Stores both channel lists under keys ending in 1. NewsListPage reads the first back as a
        /// JSON list of channelData, so mynewsType must be that JSON.
        /// </summary>
        public static void saveNewsType(Context context, string mynewsType,string allnewsType)
        {
            ISharedPreferences config = context.GetSharedPreferences("config", FileCreationMode.Private);
            ISharedPreferencesEditor editor = config.Edit();
            editor.PutString("mynewsType1", mynewsType);
            editor.PutString("allnewsType1", allnewsType);
            editor.Commit();
            editor.Apply();
        }

        public static String GetMyNewsType(Context context)
        {
            ISharedPreferences config = context.GetSharedPreferences("config", FileCreationMode.Private);
            String configs = config.GetString("mynewsType1","");
            return configs;
        }

        public static void saveLight(Context context, string light)
        {
            ISharedPreferences config = context.GetSharedPreferences("config", FileCreationMode.Private);
            ISharedPreferencesEditor editor = config.Edit();
            editor.PutString("light", light);
            editor.Commit();
            editor.Apply();
        }

        public static String GetLight(Context context)
        {
            ISharedPreferences config = context.GetSharedPreferences("config", FileCreationMode.Private);
            String configs = config.GetString("light", "0");
            return configs;
        }

        public static String GetAllNewsType(Context context)
        {
            ISharedPreferences config = context.GetSharedPreferences("config", FileCreationMode.Private);
            String configs = config.GetString("allnewsType1","");
            return configs;
        }

        /// <summary>
        /// Saves all six login fields in one editor, so a later GetLoginInfo reads them back as a
        /// set from the same six keys.
        /// </summary>
        public static void saveLoginInfo(Context context,string username,string password,string screenname,string photo,string token,string type)
        {
            ISharedPreferences config = context.GetSharedPreferences("config", FileCreationMode.Private);
            ISharedPreferencesEditor editor = config.Edit();
            editor.PutString("username", username);
            editor.PutString("password", password);
            editor.PutString("screenname", screenname);
            editor.PutString("photo", photo);
            editor.PutString("token", token);
            editor.PutString("type", type);
            editor.Commit();
            editor.Apply();
        }

        /// <summary>
        /// Builds a new UserInfo on every call from the stored keys. A field whose key was never
        /// saved comes back as an empty string, so an empty username means no login, or an empty
        /// one, was stored.
        /// </summary>
        public static UserInfo GetLoginInfo(Context context)
        {
            ISharedPreferences config = context.GetSharedPreferences("config", FileCreationMode.Private);
            String username =config.GetString("username", "");
            String password = config.GetString("password", "");
            String screenname = config.GetString("screenname", "");
            String photo = config.GetString("photo", "");
            String type = config.GetString("type", "");
            String token = config.GetString("token","");
            
            UserInfo useInfo = new UserInfo();
            useInfo.username = username;
            useInfo.password = password;
            useInfo.screenname = screenname;
            useInfo.photo = photo;
            useInfo.type = type;
            useInfo.token = token;
            return useInfo;
        }

        /// <summary>
        /// The version string is stored as given and read back unchanged by GetVersion, or as an
        /// empty string if it was never saved.
        /// </summary>
        public static void saveVersion(Context context, string version)
        {
            ISharedPreferences config = context.GetSharedPreferences("config", FileCreationMode.Private);
            ISharedPreferencesEditor editor = config.Edit();
            editor.PutString("version", version);
            editor.Commit();
            editor.Apply();
        }

        public static String GetVersion(Context context)
        {
            ISharedPreferences config = context.GetSharedPreferences("config", FileCreationMode.Private);
            String version = config.GetString("version","");
            return version;
        }
	}
}
