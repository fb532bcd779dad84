all: bin/XLPSP.dll bin/Install.exe bin/libKernel32.so

bin/XLPSP.dll: src/SP4Win8X64.cs stubs/XLPSP.dll.config
	mkdir -p bin
	mcs -t:library -r:System.Configuration.Install -out:$@ src/SP4Win8X64.cs
	cp stubs/XLPSP.dll.config bin/

bin/Install.exe: example/Install.cs bin/XLPSP.dll
	mcs -r:System.Configuration.Install -r:bin/XLPSP.dll -out:$@ example/Install.cs

bin/libKernel32.so: stubs/Kernel32.c
	mkdir -p bin
	cc -shared -fPIC -o $@ stubs/Kernel32.c

test: all
	sh test/install.sh

.PHONY: all test
