// Stand-in for utopiatHost, a runtime assembly that the programs load and never call into.
