using System.Reflection;

namespace PeldaLin.GARVODOR.BaseClasses
{
    /// <summary>
    /// Singleton class is a common abstract class which implement singleton design pattern.
    /// The subclasses need optimize there construction function as private,if not ,
    /// singleton effect cannot acheived.
    /// </summary>
    public static class Singleton<T>
        where T : class
    {
        // ReSharper disable once StaticMemberInGenericType
        public static readonly T Instance;
        //Static function will be Only called at Once time;
        static Singleton()
        {
            //Find Subclass and create a instance according to the subclass' name.
            Instance = (typeof(T).InvokeMember(typeof(T).Name,
                                               BindingFlags.Instance | BindingFlags.NonPublic |
                                               BindingFlags.CreateInstance,
                                               null, null, null)) as T;
        }
    }
}
