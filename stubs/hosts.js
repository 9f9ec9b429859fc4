// Stand-in for the hosts the recruit service calls (run by stubs/start.sh, no packages):
// - sign-in (Keycloak-like): OpenID discovery, signing keys, and a password-grant token endpoint
//   that signs RS256 tokens for the users in data.json;
// - the org service under /org: permission by the token's user and data.json rights, head
//   officer, position levels, profile by citizen id; each checks api_key;
// - Elasticsearch: the client's product check, indexing of documents and reading them back.
const http = require('http');
const crypto = require('crypto');
const fs = require('fs');
const path = require('path');

const data = JSON.parse(fs.readFileSync(path.join(__dirname, 'data.json'), 'utf8'));
const port = Number(process.env.STUB_PORT || 5100);
const realm = `http://127.0.0.1:${port}/realms/ehr`;
const { publicKey, privateKey } = crypto.generateKeyPairSync('rsa', { modulusLength: 2048 });
const kid = crypto.randomUUID();
const indices = {};

const b64url = (buf) => Buffer.from(buf).toString('base64url');

function sign(claims) {
  const head = b64url(JSON.stringify({ alg: 'RS256', typ: 'JWT', kid }));
  const body = b64url(JSON.stringify(claims));
  const signature = crypto.sign('RSA-SHA256', Buffer.from(`${head}.${body}`), privateKey);
  return `${head}.${body}.${b64url(signature)}`;
}

function verify(authorization) {
  const [head, body, signature] = (authorization || '').replace(/^Bearer /, '').split('.');
  if (!signature) return null;
  const ok = crypto.verify('RSA-SHA256', Buffer.from(`${head}.${body}`), publicKey, Buffer.from(signature, 'base64url'));
  if (!ok) return null;
  const claims = JSON.parse(Buffer.from(body, 'base64url').toString());
  return claims.exp * 1000 > Date.now() ? claims : null;
}

function send(res, status, body, headers = {}) {
  res.writeHead(status, { 'Content-Type': 'application/json', ...headers });
  res.end(JSON.stringify(body));
}

function signIn(req, res, body) {
  const form = new URLSearchParams(body);
  const user = data.users.find((u) => u.username === form.get('username') && u.password === form.get('password'));
  if (!user) return send(res, 401, { error: 'invalid_grant' });
  const now = Math.floor(Date.now() / 1000);
  const token = sign({
    iss: realm, sub: user.sub, iat: now, exp: now + 3600, typ: 'Bearer',
    name: user.name, given_name: user.given_name, family_name: user.family_name, preferred_username: user.username,
  });
  send(res, 200, { access_token: token, token_type: 'Bearer', expires_in: 3600 });
}

function org(req, res, url) {
  if (req.headers['api_key'] !== data.apiKey) return send(res, 401, { status: 401, message: 'api_key ไม่ถูกต้อง' });
  const claims = verify(req.headers.authorization);
  if (!claims) return send(res, 401, { status: 401, message: 'Unauthorized' });
  const user = data.users.find((u) => u.sub === claims.sub);
  let m;
  if ((m = url.pathname.match(/^\/org\/permission\/dotnet\/([^/]+)\/([^/]+)$/))) {
    return user && user.rights.includes(m[1])
      ? send(res, 200, { status: 200, message: 'สำเร็จ', result: true })
      : send(res, 403, { status: 403, message: 'ไม่มีสิทธิ์เข้าถึงข้อมูล' });
  }
  if (url.pathname === '/org/find/head/officer') return send(res, 200, { status: 200, message: 'สำเร็จ', result: data.headOfficer });
  if (url.pathname === '/org/pos/level') return send(res, 200, { status: 200, message: 'สำเร็จ', result: data.posLevels });
  if ((m = url.pathname.match(/^\/org\/profile\/citizenid\/position\/(\d+)$/))) {
    const profile = data.profiles[m[1]];
    return profile ? send(res, 200, { status: 200, message: 'สำเร็จ', result: profile }) : send(res, 404, { status: 404, message: 'ไม่พบข้อมูล' });
  }
  send(res, 404, { status: 404, message: 'ไม่พบข้อมูล' });
}

function elastic(req, res, url, body) {
  const esHeaders = { 'X-Elastic-Product': 'Elasticsearch' };
  if (url.pathname === '/') {
    return send(res, 200, { name: 'stub', cluster_name: 'stub', version: { number: '7.17.5', build_flavor: 'default' }, tagline: 'You Know, for Search' }, esHeaders);
  }
  const [, index, op] = url.pathname.split('/');
  const docs = (indices[index] = indices[index] || []);
  if (op === '_doc' && (req.method === 'POST' || req.method === 'PUT')) {
    const id = url.pathname.split('/')[3] || crypto.randomUUID();
    docs.push({ _index: index, _id: id, _source: JSON.parse(body) });
    return send(res, 201, { _index: index, _id: id, _version: 1, result: 'created', _shards: { total: 1, successful: 1, failed: 0 } }, esHeaders);
  }
  if (op === '_search') return send(res, 200, { hits: { total: { value: docs.length, relation: 'eq' }, hits: docs } }, esHeaders);
  send(res, 404, { error: 'no such route' }, esHeaders);
}

http.createServer((req, res) => {
  let body = '';
  req.on('data', (chunk) => (body += chunk));
  req.on('end', () => {
    const url = new URL(req.url, realm);
    try {
      if (url.pathname === '/realms/ehr/.well-known/openid-configuration') {
        return send(res, 200, {
          issuer: realm, jwks_uri: `${realm}/protocol/openid-connect/certs`,
          token_endpoint: `${realm}/protocol/openid-connect/token`, id_token_signing_alg_values_supported: ['RS256'],
        });
      }
      if (url.pathname === '/realms/ehr/protocol/openid-connect/certs') {
        return send(res, 200, { keys: [{ ...publicKey.export({ format: 'jwk' }), kid, use: 'sig', alg: 'RS256' }] });
      }
      if (url.pathname === '/realms/ehr/protocol/openid-connect/token') return signIn(req, res, body);
      if (url.pathname.startsWith('/org/')) return org(req, res, url);
      elastic(req, res, url, body);
    } catch (err) {
      send(res, 500, { error: String(err) });
    }
  });
}).listen(port, '127.0.0.1', () => console.log(`stand-in hosts on ${port}`));
