using System;
using System.IO;
using WpfHexaEditor;
using WpfHexaEditor.Core.Checksum;

// Usage: dotnet run --project example -- <dump> <ecu_type_1> <output>
HexEditor editor = new HexEditor(new MemoryStream(File.ReadAllBytes(args[0])));
cksMethodes checksum = new cksMethodes { _editor = editor };
bool result = checksum.save(Enum.Parse<cksMethodes.ecu_type_1>(args[1]));
File.WriteAllBytes(args[2], editor.GetAllBytes(true));
Console.WriteLine(result);
