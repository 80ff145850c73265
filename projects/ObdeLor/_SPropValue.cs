// Opaque stand-in for the native MAPI property value that IInterfaces.cs passes by pointer.
// The native MAPI layer was never shipped; managed code only hands the pointer on.
public struct _SPropValue
{
}
