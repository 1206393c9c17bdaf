// Stand-in for Be.Windows.Forms.HexBox.dll (a hex editor control library that no registry serves).
// The program checks only that the file is in its folder and calls none of its members, so this
// assembly holds no code.
