#!/usr/bin/env python3
# Stand-in build helper: reads the P/Invoke declarations in src/TTPINVOKE.cs and writes
#  - entry_points.h: a C prototype for every native entry point the wrapper calls, so that the
#    hand-written stand-in functions are checked against the wrapper's signatures;
#  - entry_points_rest.cpp: a weak default for every entry point; hand-written ones replace it. Those
#    report "not available in the stand-in" to C# as an exception, except the pointer casts
#    between interface views (one native object serves all views here) and delete_X.
import re, sys, pathlib

ttpinvoke, out_dir, sources = sys.argv[1], pathlib.Path(sys.argv[2]), sys.argv[3:]
C = {"HandleRef": "void*", "IntPtr": "void*", "int": "int32_t", "uint": "uint32_t", "long": "int64_t",
     "ulong": "uint64_t", "short": "int16_t", "sbyte": "int8_t", "double": "double", "bool": "int",
     "SwigCSharpSpanInput": "SpanInput", "void": "void"}

def ctype(t, ret):
    t = re.sub(r"\[MarshalAs\([^]]*\)\]\s*", "", t).strip()
    if t == "string":
        return "char*" if ret else "const char*"
    return C.get(t, "void*")  # delegates arrive as function pointers

entries = []
text = pathlib.Path(ttpinvoke).read_text()
for m in re.finditer(r'EntryPoint="(\w+)"\)\]\s*(?:\[return:[^\]]*\]\]?\s*)?public static extern (\S+) (\w+)\(([^)]*(?:\)[^;]*?)?)\);', text):
    entry, ret, name, params = m.groups()
    ps = [p.strip() for p in re.split(r",(?![^(]*\))", params) if p.strip()]
    ptypes = [ctype(p.rsplit(" ", 1)[0], False) for p in ps]
    entries.append((entry, name, ctype(ret, True), ptypes))

done = set()
for s in sources:
    done.update(re.findall(r"EXPORT\s+[\w:*<> ]+?\b(CSharp_\w+)\s*\(", pathlib.Path(s).read_text()))

# One simulated tagger object serves every tagger view, so a TimeTagger*SwigImpl_op entry
# forwards to the TimeTaggerSwigImpl (or else TimeTaggerBaseSwigImpl) entry of the same op and
# signature.
by_entry = {e: (r, tuple(p)) for e, n, r, p in entries}
VIEW = re.compile(r"CSharp_TimeTagger\w*?SwigImpl_(\w+)$")

def alias_of(entry, ret, ptypes):
    m = VIEW.match(entry)
    if not m or entry.startswith("CSharp_TimeTaggerSwigImpl_"):
        return None
    for view in ("TimeTaggerSwigImpl", "TimeTaggerBaseSwigImpl"):
        target = f"CSharp_{view}_{m.group(1)}"
        if target != entry and by_entry.get(target) == (ret, tuple(ptypes)):
            return target
    return None

def sig(entry, ret, ptypes):
    return f"{ret} {entry}({', '.join(f'{t} a{i + 1}' for i, t in enumerate(ptypes))})"

with open(out_dir / "entry_points.h", "w") as h:
    h.write("// Generated from src/TTPINVOKE.cs by gen_entry_points.py.\n#pragma once\n#include <cstdint>\n")
    h.write("struct SpanInput { void* data; int64_t size; };\nextern \"C\" {\n")
    for entry, name, ret, ptypes in entries:
        h.write(sig(entry, ret, ptypes) + ";\n")
    h.write("}\n")

with open(out_dir / "entry_points_rest.cpp", "w") as c:
    c.write('// Generated: entry points the stand-in does not implement by hand.\n#include "common.h"\n\n')
    for entry, name, ret, ptypes in entries:
        if entry in done:
            continue
        # Weak, so that a hand-written definition (also those that macros write) takes its place.
        c.write("EXPORT __attribute__((weak)) " + sig(entry, ret, ptypes) + " {\n")
        alias = alias_of(entry, ret, ptypes)
        if alias:
            args = ", ".join(f"a{i + 1}" for i in range(len(ptypes)))
            c.write(f"  {'return ' if ret != 'void' else ''}{alias}({args});\n}}\n")
        elif name.startswith("delete_"):
            c.write("  destroy(static_cast<Object*>(a1));\n}\n")
        elif name.endswith("_SWIGUpcast") or name.endswith("_GetInterfaceCPtr"):
            c.write("  return a1;\n}\n")
        else:
            c.write(f'  tt_error(TT_RUNTIME_ERROR, "{name} is not available in the stand-in");\n')
            c.write("  return {};\n}\n" if ret != "void" else "}\n")
