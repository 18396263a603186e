/*
 * Base for manager components; subclasses override SetInstance to store themselves statically.
 */
using UnityEngine; 
namespace Minevex
{
    public class ManagerBase : MonoBehaviour
    {
        virtual public void SetInstance()
        {
        }
    }
}
