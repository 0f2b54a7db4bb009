#!/usr/bin/env bash
# Builds the stand-ins, then each part's resources and program, into bin/.
set -e
cd "$(dirname "$0")"
mkdir -p bin
for s in ProduireCore utopiatHost utopiatControl; do
	mcs -sdk:4.8 -target:library -out:bin/$s.dll stubs/$s.cs
done
build() { # the part, then its resources' base name as MainClass.cs gives it
	resgen "$1/src/$2.resx" "bin/$2.resources"
	mcs -sdk:4.8 -target:winexe -r:System.Windows.Forms.dll -r:bin/ProduireCore.dll "-resource:bin/$2.resources,$2.resources" -out:bin/$1.exe $1/src/*.cs
}
build 001_part "Help CaptureMailの使い方"
build 002_part capturemail
