namespace ObdeLor
{
	using System;
	using System.Collections;

	/// <summary>
	/// Purpose: Objects kept in collections by this MAPI extension may hold COM handles that are
	/// expensive and must be explicitly disposed. This static helper class can deal with different
	/// collections of objects on their behalf.
	/// </summary>
	public sealed class CollectionManager
	{
		static public void ClearFolderCollection( Hashtable folders )
		{
			CollectionManager.ClearHashtable( folders );
		}

		private static void ClearIEnumerableCollection( IEnumerable collection )
		{
			foreach( object o in collection )
			{
				IDisposable disposable = o as IDisposable;
				if( disposable != null )
				{
					disposable.Dispose();
				}
			}
		}

		private static void ClearHashtable( Hashtable collection )
		{
			if( collection != null )
			{
				// Only the values are disposed, never the keys; a null table is left as is.
				IDictionaryEnumerator enumerator = collection.GetEnumerator();
				if( enumerator.MoveNext() )
				{
					do
					{
						// Values that are not disposable are skipped.
						IDisposable disposable = enumerator.Value as IDisposable;
						if( disposable != null )
						{
							disposable.Dispose();
						}
					}
					while( enumerator.MoveNext() );
				}
				// Emptied after disposal so the table keeps no references to disposed folders.
				collection.Clear();
			}
		}
	}
}
