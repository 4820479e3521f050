# FelicaPointManager: make で本体とスタンドインをビルド、make test でテスト、make run で起動
MONO_LIBS = -r:System.Windows.Forms -r:System.Drawing -r:System.Data -r:System.Configuration
# スタンドインのリーダーに置かれたカード（16桁の16進数）のファイル
export PASORI_CARD ?= $(CURDIR)/card.txt

build: bin/libfelicaPasori.so bin/libUSER32.DLL.so bin/FelicaPointManager
	xbuild /nologo /verbosity:minimal FelicaPointManager.csproj

bin/libfelicaPasori.so: stubs/felicaPasori.c
	mkdir -p bin && gcc -shared -fPIC -o $@ $<

bin/libUSER32.DLL.so: stubs/user32.c
	mkdir -p bin && gcc -shared -fPIC -o $@ $<

# Mono のランタイムをプログラムの名前で動かし、プロセス名を Windows と同じ FelicaPointManager にする
bin/FelicaPointManager:
	mkdir -p bin && cp "$$(readlink -f "$$(command -v mono)")" $@

test: build
	rm -rf tests/bin && mkdir -p tests/bin
	cp bin/FelicaPointManager bin/FelicaPointManager.exe bin/*.so tests/bin/
	mcs -sdk:4.8 -target:library -out:tests/bin/FelicaPointManager.Tests.dll \
		-r:tests/bin/FelicaPointManager.exe $(MONO_LIBS) \
		-r:/usr/lib/cli/nunit.framework-2.6.3/nunit.framework.dll tests/*.cs
	HOME=$$(mktemp -d) xvfb-run -a nunit-console -nologo -noshadow tests/bin/FelicaPointManager.Tests.dll

run: build
	cd bin && LANG=C.UTF-8 FONTCONFIG_FILE=$(CURDIR)/fonts.conf ./FelicaPointManager FelicaPointManager.exe

.PHONY: build test run
