# Builds the library, the example and the tests under the .NET SDK, puts the shell's stand-in
# (stubs/shell32.c) beside the example and the tests, and runs them under Mono.
OUT = bin/Debug/net48

build:
	dotnet build example
	dotnet build tests
	for d in example tests; do gcc -shared -fPIC -o $$d/$(OUT)/libshell32.so stubs/shell32.c; done

test: build
	cd tests/$(OUT) && xvfb-run -a mono xunit.console.exe CustomDrawnFileDialog.Tests.dll -noshadow -noappdomain

example: build
	mono example/$(OUT)/CustomDrawnFileDialog.Example.exe $(ARGS)

.PHONY: build test example
