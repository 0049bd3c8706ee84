using Firebase.Storage;

namespace Game.Chat
{
	/// <summary>
	/// Every reference hangs under the chat prefix, so all paths built here share one root.
	/// </summary>
	public static class ChatFirebase
	{
		/// <summary>
		/// 取得 Firebase StorageReference
		/// </summary>
		public static StorageReference GetStorageReference()
		{
			var storageRef = FirebaseStorage.DefaultInstance.GetReferenceFromUrl("gs://example-project.appspot.com");
			if (storageRef == null)
				return (null);
			
			return (storageRef.Child( LoginSystem.GetChatFirebasePrefix() ));
		}

		/// <summary>
		/// 取得 Firebase StorageReference
		/// </summary>
		/// <param name="pathString">取得的路徑</param>
		public static StorageReference GetStorageReference(string pathString)
		{
			var path = GetStorageReference();
			if (path == null)
				return (null);
			
			return (path.Child( pathString ));
		}
		
		/// <summary>
		/// 取得角色聊天區的 Firebase 資料路徑
		/// </summary>
		public static StorageReference GetPlayerStorageReference()
		{
			var path = GetStorageReference();
			if (path == null)
				return (null);
			
			return (path.Child( ChatPanelInfo.PlayerIdServerStr ));
		}

		/// <summary>
		/// 取得 Firebase StorageReference
		/// </summary>
		/// <param name="pathString">取得的角色聊天區路徑</param>
		public static StorageReference GetPlayerStorageReference(string pathString)
		{
			// Per-player paths add the server player id between the chat prefix and pathString.
			var path = GetPlayerStorageReference();
			if (path == null)
				return (null);
			
			return (path.Child( pathString ));
		}

		/// <summary>
		/// 將 Firebase 路徑轉成上傳路徑
		/// </summary>
		/// <param name="path">原 Firebase 路徑</param>
		public static string GetFixedUploadPath(string path)
		{
			// Drops the prefix plus one separator character, e.g. prefix "abc" and path
			// "abc/x.png" give "x.png".
			return (path.Substring(LoginSystem.GetChatFirebasePrefix().Length + 1));
		}
	}
}
