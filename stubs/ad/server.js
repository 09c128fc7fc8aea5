// Stand-in for Active Directory: a small LDAP server on 127.0.0.1:389 serving the entries of an
// LDIF file (directory.ldif beside this file unless another is named on the command line), with
// the anonymous bind of the signed-in account and AD's DOMAIN\user simple bind.
const fs = require('fs')
const path = require('path')
const ldap = require('ldapjs')

const entries = []
let entry = null
for (const line of fs.readFileSync(process.argv[2] || path.join(__dirname, 'directory.ldif'), 'utf8').split(/\r?\n/)) {
  if (line.startsWith('#')) continue
  if (!line.trim()) { entry = null; continue }
  const i = line.indexOf(':')
  const name = line.slice(0, i)
  const value = line.slice(i + 1).trim()
  if (name.toLowerCase() === 'dn') {
    entry = { dn: value, attributes: { distinguishedName: [value] } }
    entries.push(entry)
  } else {
    (entry.attributes[name] = entry.attributes[name] || []).push(value)
  }
}

const norm = (dn) => dn.toLowerCase().replace(/,\s+/g, ',')
// le nom DNS du domaine servi : les parties DC= jointes par des points
const domain = norm(entries[0].dn).split(',').filter((p) => p.startsWith('dc=')).map((p) => p.slice(3)).join('.')
const value = (e, name) => (e.attributes[name] || [])[0]

const server = ldap.createServer({ strictDN: false })

server.bind('', (req, res, next) => {
  const [dom, user] = req.dn.toString().split('\\')
  const ok = user !== undefined && dom.toLowerCase() === domain &&
    entries.some((e) => value(e, 'sAMAccountName') === user && value(e, 'userPassword') === req.credentials)
  if (!ok) return next(new ldap.InvalidCredentialsError())
  res.end()
  return next()
})

server.search('', (req, res, next) => {
  const base = norm(req.dn.toString())
  const baseEntry = entries.find((e) => norm(e.dn) === base)
  if (!baseEntry) return next(new ldap.NoSuchObjectError(req.dn.toString()))
  const depth = base.split(',').length
  for (const e of [baseEntry, ...entries.filter((e) => e !== baseEntry)]) {
    const dn = norm(e.dn)
    const inScope = e === baseEntry ? req.scope !== 'one'
      : req.scope !== 'base' && dn.endsWith(',' + base) && (req.scope === 'sub' || dn.split(',').length === depth + 1)
    if (inScope && req.filter.matches(e.attributes)) res.send(e, true)
  }
  res.end()
  return next()
})

server.listen(389, '127.0.0.1', () => console.log('AD stand-in listening on ' + server.url))
