MyWindow.exe: src/*.cs
	mcs -pkg:gtk-sharp-3.0 -out:$@ $^
test: MyWindow.exe
	mcs -pkg:gtk-sharp-3.0 -pkg:nunit -r:$< -t:library -out:tests.dll tests/*.cs
	xvfb-run -a nunit-console -nologo -noresult tests.dll
