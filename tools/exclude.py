#!/usr/bin/env python3
"""Keeps a part building: builds its project, and puts each file that fails to compile into the
project's <ItemGroup Label="NotYetCompiling"> as <Compile Remove>, with the first error as the
reason, until the project builds. With --retry, first takes every listed file back in and leaves
out again only those that still fail (the list only shrinks). Usage: tools/exclude.py [--retry] 018 027 ..."""
import re, subprocess, sys, os, html, glob
root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
os.chdir(root)
ERR = re.compile(r'^(?P<file>/[^(]+\.cs)\((\d+),(\d+)\): error (?P<code>CS\d+): (?P<msg>.*?) \[(?P<proj>[^\]]+)\]$', re.M)
def project(part):
    return glob.glob(f'{part}_*/{part}_*.csproj')[0]
def read_removed(text):
    m = re.search(r'  <ItemGroup Label="NotYetCompiling">\n(.*?)  </ItemGroup>\n', text, re.S)
    return dict(re.findall(r'<Compile Remove="([^"]+)" />\s*<!-- (.*?) -->', m.group(1))) if m else {}
def write_removed(path, removed):
    text = open(path).read()
    text = re.sub(r'  <ItemGroup Label="NotYetCompiling">\n.*?  </ItemGroup>\n', '', text, flags=re.S)
    if removed:
        block = '  <ItemGroup Label="NotYetCompiling">\n' + ''.join(
            f'    <Compile Remove="{f}" /> <!-- {why} -->\n' for f, why in sorted(removed.items())) + '  </ItemGroup>\n'
        text = text.replace('</Project>', block + '</Project>')
    open(path, 'w').write(text)
def build(path):
    r = subprocess.run(['dotnet', 'build', path, '-nologo', '-v', 'q', '-p:BuildProjectReferences=false', '-clp:NoSummary'],
                       capture_output=True, text=True)
    return r.returncode, r.stdout + r.stderr
def run(part, retry):
    path = project(part); folder = os.path.dirname(path)
    removed = read_removed(open(path).read())
    if retry and removed:
        write_removed(path, {})
        kept = removed; removed = {}
    for it in range(40):
        code, out = build(path)
        if code == 0:
            break
        errs = [m for m in ERR.finditer(out) if os.path.abspath(m['proj']) == os.path.abspath(path)]
        if not errs:
            print(out[-3000:]); print(f'{part}: fails with no file to leave out'); return False
        new = {}
        for m in errs:
            rel = os.path.relpath(m['file'], folder)
            if rel not in removed and rel not in new:
                new[rel] = html.escape(f"{m['code']}: {m['msg']}"[:160]).replace('--', '- -')
        removed.update(new)
        write_removed(path, removed)
    print(f'{part}: builds, {len(removed)} files left out')
    return True
if __name__ == '__main__':
    args = sys.argv[1:]; retry = '--retry' in args
    for a in args:
        if a != '--retry': run(a, retry)
