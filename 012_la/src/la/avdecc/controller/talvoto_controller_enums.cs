namespace la.avdecc.controller {
}
