/*
 * Two modes: Reference is 0 and Wide is 1. Used by DVSSetVSMode and DVSGetVSMode.
 */
namespace VelsaRio;

public enum FentetiaVSMode
{
    FentetiaVSMode_Reference,
    FentetiaVSMode_Wide
}
