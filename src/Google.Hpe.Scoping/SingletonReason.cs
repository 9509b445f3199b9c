namespace Google.Hpe.Scoping
{
    // The base of a reason that has exactly one instance, created once and shared by every reader.
    public abstract class SingletonReason<T> where T : SingletonReason<T>, new()
    {
        /// <summary>
        /// Each closed type T gets its own instance, built once through T's parameterless
        /// constructor.
        /// </summary>
        public static T Instance { get; } = new T();
    }
}
