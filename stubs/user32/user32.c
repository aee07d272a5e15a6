/* PLACEHOLDER */ int RegisterHotKey(void *w, int id, unsigned int m, unsigned int k) { return 1; } int UnregisterHotKey(void *w, int id) { return 1; }
