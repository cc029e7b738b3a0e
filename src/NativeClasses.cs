using System.Runtime.InteropServices;

// The project's own native C++ classes, which Module1's native code reaches through pointers and
// byte offsets; each size covers the offsets Module1 uses.
[StructLayout(LayoutKind.Sequential, Size = 44)] internal struct CMovie { }
[StructLayout(LayoutKind.Sequential, Size = 108)] internal struct CMovieClient { }
[StructLayout(LayoutKind.Sequential, Size = 52)] internal struct CMovieServer { }
[StructLayout(LayoutKind.Sequential, Size = 168)] internal struct Clock { }
[StructLayout(LayoutKind.Sequential, Size = 393228)] internal struct CPitchShift { }
[StructLayout(LayoutKind.Sequential, Size = 204)] internal struct CPitchShiftFilter { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CPitchShiftOutputPin { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IAudioRate { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct vcpx_t { }

// Parameter blocks of the helper window's commands, as SendClientCommand copies them.
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct RateCommandParam { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct SeekCommandParam { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct PitchCommandParam { }
