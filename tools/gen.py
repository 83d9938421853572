import re,os,glob,collections,sys
parts=sorted(d for d in os.listdir('.') if re.match(r'\d{3}_',d))
order="030 022 025 034 036 037 041 018 027 005 032 033 028 040 021 023 024 039 010 015 014 007 008 011 013 009 006 029 012 020 002 016 017 026 001 004 031 035 038 003 019".split()
names={'001':'NORDABEX.Cluster','002':'NORDABEX.CWTRAINER','003':'NORDABEX','004':'NORDABEX.AW','005':'NORDABEX.BE','006':'NORDABEX.BL','007':'NORDABEX.BL.AW','008':'NORDABEX.BL.CAT','009':'NORDABEX.BL.Cluster','010':'NORDABEX.BL.DATASEARCH','011':'NORDABEX.BL.FLDIGI','012':'NORDABEX.BL.INIT','013':'NORDABEX.BL.KeyerEngine','014':'NORDABEX.BL.VOACAP','015':'NORDABEX.BL.WORKEDBEFORE','016':'NORDABEX.CAT','017':'NORDABEX.CHRON','018':'NORDABEX.Common','019':'NORDABEX.ConfigManager','020':'NORDABEX.Controls','021':'NORDABEX.DAL','022':'NORDABEX.Part022','023':'NORDABEX.DAL.DEPLOY','024':'NORDABEX.DAL.MySql','025':'NORDABEX.Part025','026':'NORDABEX.FL','027':'NORDABEX.Framework','028':'NORDABEX.INTERFACES','029':'NORDABEX.JT','030':'NORDABEX.Logger','031':'NORDABEX.OUTPUT','032':'NORDABEX.Storage','033':'NORDABEX.TALK','034':'NORDABEX.TCPServer','035':'NORDABEX.VOACAP','036':'NORDABEX.WEATHER.chunkdecoder','037':'NORDABEX.Webpage','038':'NORDABEX.Winkeyer','039':'NORDABEX.BL.Winkeyer','040':'NORDABEX.DAL.INTERFACES','041':'Voacap4OM.Engine.Interface'}
pkgmap=[('NLog','NLog','5.3.4'),('IniParser','ini-parser-netstandard','2.5.2'),('Newtonsoft.Json','Newtonsoft.Json','13.0.3'),('OfficeOpenXml','EPPlus','4.5.3.3'),('Renci.SshNet','SSH.NET','2023.0.0'),('NAudio','NAudio','1.10.0'),('MySql','MySql.Data','8.0.31'),('PdfSharp','PDFsharp','6.2.4')]
full={p[:3]:p for p in parts}
decl=collections.defaultdict(set); uses=collections.defaultdict(collections.Counter)
for p in parts:
    for f in glob.glob(p+'/src/**/*.cs',recursive=True):
        t=open(f,encoding='utf-8',errors='replace').read()
        for m in re.finditer(r'^\s*namespace\s+([\w\.]+)',t,re.M): decl[p[:3]].add(m.group(1))
        for m in re.finditer(r'^\s*using\s+(?:\w+\s*=\s*)?([\w\.]+)\s*;',t,re.M): uses[p[:3]][m.group(1)]+=1
ns2p=collections.defaultdict(set)
for p,s in decl.items():
    for n in s: ns2p[n].add(p)
for p in order:
    deps=set(); pk=set()
    for n in uses[p]:
        for q in ns2p.get(n,()):
            if q!=p and order.index(q)<order.index(p) and n not in ('NORDABEX',): deps.add(q)
        for pre,pkg,ver in pkgmap:
            if n==pre or n.startswith(pre+'.'): pk.add((pkg,ver))
    i=order.index(p)
    if i>order.index('018'): deps|={'030','018'}
    if i>order.index('005'): deps|={'027','005'}
    if i>order.index('032') and p not in ('028','040'): deps|={'032'}
    if ('MySql.Data','8.0.31') in pk: pk.add(('System.Runtime.CompilerServices.Unsafe','6.0.0'))
    if p=='018': pk.add(('ini-parser-netstandard','2.5.2'))
    if p=='003': deps|={q for q in order if order.index(q)<order.index('003')}
    if p=='019': deps|={'005','006','018','020','030','027','021'}; deps.discard('003')
    if p=='033': deps|={'032','005'}
    path=f"{full[p]}/{full[p]}.csproj"
    keep=''
    if os.path.exists(path):
        old=open(path).read()
        m=re.search(r'(  <ItemGroup Label="NotYetCompiling">.*?</ItemGroup>\n)',old,re.S)
        if m: keep=m.group(1)
    exe = p in ('003','019')
    s='<Project Sdk="Microsoft.NET.Sdk">\n  <PropertyGroup>\n'
    s+=f'    <AssemblyName>{names[p]}</AssemblyName>\n    <RootNamespace>{names[p]}</RootNamespace>\n'
    if exe: s+='    <OutputType>WinExe</OutputType>\n'
    s+='  </PropertyGroup>\n'
    if pk:
        s+='  <ItemGroup>\n'+''.join(f'    <PackageReference Include="{a}" Version="{v}" />\n' for a,v in sorted(pk))+'  </ItemGroup>\n'
    if deps:
        s+='  <ItemGroup>\n'+''.join(f'    <ProjectReference Include="../{full[q]}/{full[q]}.csproj" />\n' for q in sorted(deps,key=order.index))+'  </ItemGroup>\n'
    s+=keep
    s+='</Project>\n'
    open(path,'w').write(s)
    print(p, names[p], sorted(deps), sorted(pk))
