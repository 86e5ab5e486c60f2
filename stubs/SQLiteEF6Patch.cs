// Build tool, part of the SQLite stand-in for SQL Server (not project code): the SQLite EF6 provider
// 1.0.115.5 calls SQLiteConnection.ParseConnectionString(string, bool, bool), which System.Data.SQLite
// 2.0.4 holds only as (string, bool, bool, bool strict). This rewrites those calls to pass strict = false
// (read only when the second argument is true, which EF6 never passes) and writes the provider to bin.
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

static class SQLiteEF6Patch
{
    static void Main(string[] args)
    {
        var module = ModuleDefinition.ReadModule(args[0]);
        foreach (var method in module.GetType("System.Data.SQLite.EF6.SQLiteProviderManifest").Methods.Where(m => m.HasBody))
        {
            var il = method.Body.GetILProcessor();
            foreach (var call in method.Body.Instructions.Where(i => i.OpCode == OpCodes.Call
                && ((MethodReference)i.Operand).Name == "ParseConnectionString").ToList())
            {
                var old = (MethodReference)call.Operand;
                var parse = new MethodReference(old.Name, old.ReturnType, old.DeclaringType);
                foreach (var parameter in old.Parameters)
                    parse.Parameters.Add(new ParameterDefinition(parameter.ParameterType));
                parse.Parameters.Add(new ParameterDefinition(module.TypeSystem.Boolean));
                il.InsertBefore(call, il.Create(OpCodes.Ldc_I4_0));
                call.Operand = parse;
            }
        }
        module.Write(args[1]);
    }
}
