/* Stand-in for the Unity engine namespace, which the files name and don't use. */
namespace UnityEngine { }
