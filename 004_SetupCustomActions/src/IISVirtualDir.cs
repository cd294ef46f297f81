using System;
using System.DirectoryServices;
using System.IO;

namespace SetupCustomActions
{
	/// <summary>
	/// Provides management functionality of IISVirtualDir.
	/// </summary>
	class IISVirtualDir
	{
		//Parent of New Virtual Dir
		const string VirtualParent = @"IIS://localhost/W3SVC/1/Root";

		/// <summary>
		/// Authenticate anonomousy Flag
		/// </summary>
		const int MD_AUTH_ANONYMOUS=0x00000001;
		/// <summary>
		/// Basic Authentication Flag
		/// </summary>
		const int MD_AUTH_BASIC = 0x00000002;
		
		/// <summary>
		/// NTLM Authentication Flag
		/// </summary>
		const int MD_AUTH_NT = 0x00000004;
		/// <summary>
		/// The field will display the date the file was last modified.
		/// </summary>
		const int MD_DIRBROW_SHOW_DATE = 0x00000002;
		/// <summary>
		/// The field will display the time the file was last modified.
		/// </summary>
		const int MD_DIRBROW_SHOW_TIME = 0x00000004;
		/// <summary>
		/// The field will display the file's size.
		/// </summary>
		const int MD_DIRBROW_SHOW_SIZE = 0x00000008;
		/// <summary>
		/// The field will display the file's extension.
		/// </summary>
		const int MD_DIRBROW_SHOW_EXTENSION = 0x00000010;
		/// <summary>
		/// Flag to display the long date format
		/// </summary>
		const int MD_DIRBROW_LONG_DATE = 0x00000020;
		/// <summary>
		/// The field will display a default document if one exists.
		/// </summary>
		const int MD_DIRBROW_LOADDEFAULT = 0x40000000;
		/// <summary>
		/// 0x80000000 - Directory browsing enabled.
		/// </summary>
		const uint MD_DIRBROW_ENABLED = 0x80000000;
		
		/// <summary>
		/// Access Read Flag
		/// </summary>
		const int MD_ACCESS_READ = 0x00000001;
		/// <summary>
		/// Access Write Flag
		/// </summary>
		const int MD_ACCESS_WRITE = 0x00000002;
		/// <summary>
		/// Execute contents of Physical Path
		/// </summary>
		const int MD_ACCESS_EXECUTE = 0x00000004;
		/// <summary>
		/// Source Access Flag
		/// </summary>
		const int MD_ACCESS_SOURCE = 0X00000010;
		/// <summary>
		/// Script Permission Flag
		/// </summary>
		const int MD_ACCESS_SCRIPT = 0X00000200;
		/// <summary>
		/// Do not allow clients to upload files and create directories
		/// </summary>
		const int MD_ACCESS_NO_REMOTE_WRITE = 0x00000400;
		/// <summary>
		/// Do not allow clients to download files
		/// </summary>
		const int MD_ACCESS_NO_REMOTE_READ = 0x00001000;
		/// <summary>
		/// Do not allow clients to run applications on the server
		/// </summary>
		const int MD_ACCESS_NO_REMOTE_EXECUTE = 0x00002000;
		/// <summary>
		/// Do not execute server-side scripts that are marked for execution.
		/// </summary>
		const int MD_ACCESS_NO_REMOTE_SCRIPT = 0x00004000;
		
		/// <summary>
		/// Create Virtual dir to point at targetpath
		/// </summary>
		/// <param name="theVirtualDirName">Virtual dir name</param>
		/// <param name="theDirPath">Target path</param>
		public static void Create(string theVirtualDirName, string theDirPath)
		{
			//Remove virtual dir
			if(CheckIfExists(theVirtualDirName))
			{
				// An existing entry is removed first, so Add below does not fail on a duplicate
				// name.
				Unset(theVirtualDirName);
			}
			//Open or create the path where you are pointing the virtual dir
			if (!Directory.Exists(theDirPath))
			{ 
				// The physical folder must exist before the virtual directory points to it.
				Directory.CreateDirectory(theDirPath);
			}

			//Remove the \ or / from the end of the path if it exist
			if(theDirPath.EndsWith("/") || theDirPath.EndsWith(@"\"))
			{
				// A single trailing slash is stripped, for example "D:\Web\" becomes "D:\Web".
				theDirPath = theDirPath.Remove(theDirPath.Length - 1, 1);
			}
			//Get your tree location
			DirectoryEntry dirpath = new DirectoryEntry(VirtualParent); 
			// Loads the parent's properties before its children are changed.
			dirpath.RefreshCache();
			
			//Create virtual dir attach to targetpath
			DirectoryEntry newVDir = dirpath.Children.Add(theVirtualDirName, "IIsWebVirtualDir"); 
			
			//Save the path
			newVDir.CommitChanges(); 

			//Set the Path property
			newVDir.Properties["Path"].Value = theDirPath; 
			//Set the AccessFlags property 
			newVDir.Properties["AccessFlags"].Value = MD_ACCESS_SCRIPT | MD_ACCESS_READ;
			//Save the permissions
			newVDir.CommitChanges();
			dirpath.CommitChanges();

			//Clean up
			newVDir.Close();
			dirpath.Close();
		}



		/// <summary>
		/// Delete Virtual dir
		/// </summary>
		/// <param name="theVirtualDir">Virtual dir name</param>
		/// <param name="theDirPath">Physical path of the virtual dir</param>
		public static void Delete(string theVirtualDir, string theDirPath)
		{
			// Removes both the entry and the physical folder with all it contains; Unset leaves
			// the folder alone.
			Unset(theVirtualDir);
			Directory.Delete(theDirPath, true);
		}

		/// <summary>
		/// Errors, including a missing entry, are swallowed, so Unset may be called whether or not
		/// the directory exists.
		/// </summary>
		public static void Unset(string theVirtualDir)
		{
			try
			{	
				//Where is virtual dir
				DirectoryEntry dirpath = new DirectoryEntry(VirtualParent); 

				//Find name of virtual dir
				DirectoryEntry childP = dirpath.Children.Find(theVirtualDir, dirpath.SchemaClassName);

				//Remove virtual dir				
				dirpath.Children.Remove(childP);
			
				//Remove change from tree
				dirpath.CommitChanges();

				//Clean up
				dirpath.Close();  
					
			}	
			catch(Exception)
			{
			}		
		}

		/// <summary>
		/// Check if vitual dir exist
		/// </summary>
		/// <param name="theVirtualDir"> Name of virtual dir</param>
		/// <returns>True or false if exist</returns>
		internal static bool CheckIfExists(string theVirtualDir) 
		{ 
			string strPath = VirtualParent + "/" + theVirtualDir; 	
			DirectoryEntry dirpath = new DirectoryEntry(strPath); 
			
			try 
			{ 
				// Constructing a DirectoryEntry does not bind to it; RefreshCache does, and throws
				// when the entry does not exist.
				dirpath.RefreshCache();
				return true; 
			} 
			catch 
			{ 
				return false; 
			} 
		}         
	}
}
