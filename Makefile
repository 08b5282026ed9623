all:
	mcs -t:library -r:System.ServiceModel -out:GartaTix.dll src/*/*.cs
	mcs -r:GartaTix.dll -out:Test.exe tests/*.cs
	mono Test.exe
