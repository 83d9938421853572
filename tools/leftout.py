#!/usr/bin/env python3
"""Prints the README's table of files left out of the build, from each project's NotYetCompiling
and Repeats lists (the csproj comment is the reason)."""
import glob, html, re, os
os.chdir(os.path.dirname(os.path.dirname(os.path.abspath(__file__))))
print('| file | why |\n| --- | --- |')
for proj in sorted(glob.glob('0*/0*.csproj')):
    folder = os.path.dirname(proj)
    for f, why in re.findall(r'<Compile Remove="([^"]+)"\s*/>\s*<!--\s*(.*?)\s*-->', open(proj).read(), re.S):
        why = html.unescape(' '.join(why.split())).replace('|', '/')
        print(f'| {folder}/{f} | {why} |')
