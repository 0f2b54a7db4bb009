// Stand-in for utopiatControl, a runtime assembly that the programs load and never call into.
