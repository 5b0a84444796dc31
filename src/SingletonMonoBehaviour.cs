/*
 * Instance finds the scene's T on the first read and caches it per type. A destroyed cached object
 * compares equal to null, so the next read searches again; if none is found it logs an error and
 * returns null.
 */
using UnityEngine;


public class SingletonMonoBehaviour<T> : MonoBehaviour
	where T : MonoBehaviour
{
	// インスタンス
	private static T instance;

	// アクセサ
	public static T Instance
	{
		get
		{
			// 参照されていなかったら
			if( instance == null )
			{
				// オブジェクトを探す
				instance = (T)FindObjectOfType( typeof(T) );

                // いなかったらエラー文
                if (instance == null)
				{
					Debug.LogError( typeof(T) + "is nothing" );
				}
			
			}

			// 変数を返す
			return instance;
		}
	}
}
