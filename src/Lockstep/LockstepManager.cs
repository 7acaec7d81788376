using System.Collections.Generic;

namespace Lockstep
{
    /// <summary>
    /// Runs the lockstep module's start: the bodies' first-frame calls.
    /// </summary>
    public static class LockstepManager
    {
        static bool sInited = false;
        static List<IFirstFrame> sFirstFrames;

        /// <summary>
        /// Sets the module up the first time a body wakes; later calls do nothing.
        /// </summary>
        public static void MakesureInited()
        {
            if (sInited)
                return;
            sInited = true;
            sFirstFrames = new List<IFirstFrame>();
        }

        /// <summary>
        /// Queues f for the next DoFirstFrame. Needs MakesureInited first.
        /// </summary>
        public static void AddIFirstFrame(IFirstFrame f)
        {
            sFirstFrames.Add(f);
        }

        /// <summary>
        /// The first lockstep frame: calls OnFirstFrame once on each queued body that still exists, in
        /// the order they were queued, and empties the queue.
        /// </summary>
        public static void DoFirstFrame()
        {
            MakesureInited();
            var firstFrames = sFirstFrames;
            sFirstFrames = new List<IFirstFrame>();
            foreach (var f in firstFrames)
            {
                if (LSUtility.IsNotNull(f))
                    f.OnFirstFrame();
            }
        }
    }

    public interface IFirstFrame
    {
        void OnFirstFrame();
    }

    /// <summary>
    /// A static body that the battle start initialises, in the order of its sort key.
    /// </summary>
    public interface IStaticLSBodyIniter
    {
        void InitStaticLSBody();
    }
}
