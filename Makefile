# make       builds the program (and its tests) with xbuild, Release
# make test  builds, starts the stand-in printer (stubs/printer.sh, as root) and runs all tests
#            under a virtual X display
# make run   builds and starts the program; FILE=notes.notnet opens that note file
CONFIG = Release
OUT = src/MyNotesDotNet/bin/$(CONFIG)
TESTOUT = tests/MyNotesDotNet.Tests/bin/$(CONFIG)

all: build

build:
	xbuild /nologo /verbosity:minimal /p:Configuration=$(CONFIG) MyNotesDotNet.sln
	gcc -shared -fPIC -Wall -o $(OUT)/libUSER32.so stubs/user32.c
	cp $(OUT)/libUSER32.so $(TESTOUT)/

# -noreset: System.Drawing's start opens and closes a first connection to the X server; a virtual
# server that resets then can drop the window system's connection that follows it.
# LANG: the tests' text files are UTF-8, which plain text is read as only in a UTF-8 locale.
test: build
	stubs/printer.sh
	LANG=C.UTF-8 MONO_IOMAP=all xvfb-run -a -s -noreset nunit-console -nologo -noshadow -noresult $(TESTOUT)/MyNotesDotNet.Tests.dll

run: build
	MONO_IOMAP=all mono $(OUT)/MyNotesDotNet.exe $(if $(FILE),"$(FILE)")

.PHONY: all build test run
