namespace Lockstep
{
    public static class LSUtility
    {
        /// <summary>
        /// True for null and for a destroyed engine object, which compares equal to null.
        /// </summary>
        public static bool IsNull(object obj)
        {
            var unityObj = obj as UnityEngine.Object;
            return ReferenceEquals(unityObj, null) ? obj == null : unityObj == null;
        }

        public static bool IsNotNull(object obj)
        {
            return !IsNull(obj);
        }
    }
}
