/*
 * Stand-in for Intel IPP's core library (ippcore-8.0): the one call PRIROLOR.Platform.Data makes.
 * The stand-in ipps functions run on the calling thread, so any thread count is accepted.
 */
int ippSetNumThreads(int numThr) { (void)numThr; return 0; }
