/*
 * Removes its game object, handing it back to its Spawned component's pool when one is attached,
 * and destroying it otherwise.
 */
using UnityEngine;

namespace Minevex
{
	public class DestroySelf : MonoBehaviour
	{
		public DestroySelf()
		{
		}

		public void Destroy()
		{
			Spawned sp = gameObject.GetComponent<Spawned>();
			if(sp == null)
			{
				GameObject.Destroy(gameObject);
			}else{
				sp.pool.Despawn(transform);
			}	
		}

	}
}
