// Replaces AudioController (the ClockStone audio toolkit): Play(audioID) starts the named sound.
// The engine stand-in has no audio output, so there is nothing to start.
public class AudioController
{
    public static void Play(string audioID)
    {
    }
}
