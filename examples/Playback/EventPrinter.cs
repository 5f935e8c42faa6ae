/*
 * Prints one console line per media engine notification, naming the event from a fixed table
 * indexed by its code.
 */
using System;
using Windows.Win32.Foundation;
using Windows.Win32.Media.MediaFoundation;

namespace Playback;

/// <summary>The media engine's callback: prints each event by its MF_MEDIA_ENGINE_EVENT name.</summary>
internal sealed class EventPrinter : IMFMediaEngineNotify.Interface
{
    private static readonly string[] Names =
    [
        "", "LOADSTART", "PROGRESS", "SUSPEND", "ABORT", "ERROR", "EMPTIED", "STALLED", "PLAY", "PAUSE", "LOADEDMETADATA",
        "LOADEDDATA", "WAITING", "PLAYING", "CANPLAY", "CANPLAYTHROUGH", "SEEKING", "SEEKED", "TIMEUPDATE", "ENDED",
        "RATECHANGE", "DURATIONCHANGE", "VOLUMECHANGE",
    ];

    public HRESULT EventNotify(uint @event, nuint param1, uint param2)
    {
        // Codes from 23 up print as plain numbers, and code 0 hits the empty first entry and
        // prints a blank name; param1 and param2 go unused.
        Console.WriteLine($"event: {(@event < Names.Length ? Names[@event] : @event.ToString())}");
        return default;
    }
}
